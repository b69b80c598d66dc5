/*
 * Connects .NET event subscriptions to a COM connection point. Each handler added through an add_
 * method gets its own sink helper, which is advised on the connection point and kept in a list
 * along with the cookie that the advise returned. The connection point is looked up lazily from
 * the container given to the constructor, on the first subscription and again after the last
 * subscription has been removed. Each remove_ method finds the first helper whose matching
 * delegate equals the handler and unadvises it by its cookie; when that helper was the last one,
 * it also releases the connection point and drops the list. All add and remove calls lock on the
 * instance, so only one thread at a time changes the list, the connection point and the cookies.
 */
namespace hawin32
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class IHAScriptEvents_EventProvider : IHAScriptEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The sink helpers currently advised, in subscription order. It is null before the first
        /// add and after the last remove, which is why the remove methods check it before use.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is active, and the add methods use that null to decide
        /// whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the GUID built from the bytes below and starts a new,
        /// empty helper list. Callers hold the instance lock and call it only while
        /// m_ConnectionPoint is null, so a new list is created only when there is no current
        /// connection point.
        /// </summary>
        private void Init()
        {
            Guid riid = new Guid(new byte[] { 0x40, 0xae, 0x48, 0xda, 0xf4, 0x87, 0xcf, 0x11, 0xae, 0x76, 0, 170, 0, 0x30, 0xeb, 200 });
            // If this throws, the exception leaves the calling add method before any helper is
            // created or advised.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes handler by advising a new sink helper on the connection point. Adding the
        /// same handler twice advises two helpers, and each remove_Init call later takes away one
        /// of them. The other add methods follow the same steps and differ only in which delegate
        /// field they fill.
        /// </summary>
        public void add_Init(IHAScriptEvents_InitEventHandler handler)
        {
            // The lock is taken on the instance itself. The remove methods take the same lock, so
            // a remove cannot release the connection point between this null check and the Advise
            // call.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IHAScriptEvents_SinkHelper helper = new IHAScriptEvents_SinkHelper();
                // Advise fills the helper's cookie, which the remove method later passes to
                // Unadvise. The helper joins the list only after Advise returns, so a throwing
                // Advise leaves no entry behind. Until the next line runs, the delegate is null,
                // and the helper's null check turns any event delivered in that window into a
                // no-op.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_InitDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Init, filling the after-connect delegate of a new helper.
        /// </summary>
        public void add_OnAfterConnect(IHAScriptEvents_OnAfterConnectEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IHAScriptEvents_SinkHelper helper = new IHAScriptEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnAfterConnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Init, filling the before-connect delegate of a new helper.
        /// </summary>
        public void add_OnBeforeConnect(IHAScriptEvents_OnBeforeConnectEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IHAScriptEvents_SinkHelper helper = new IHAScriptEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnBeforeConnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Init, filling the disconnect delegate of a new helper.
        /// </summary>
        public void add_OnDisconnect(IHAScriptEvents_OnDisconnectEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IHAScriptEvents_SinkHelper helper = new IHAScriptEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnDisconnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Init, filling the transfer-begin delegate of a new helper.
        /// </summary>
        public void add_OnTransferBegin(IHAScriptEvents_OnTransferBeginEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IHAScriptEvents_SinkHelper helper = new IHAScriptEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnTransferBeginDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Init, filling the transfer-end delegate of a new helper.
        /// </summary>
        public void add_OnTransferEnd(IHAScriptEvents_OnTransferEndEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IHAScriptEvents_SinkHelper helper = new IHAScriptEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnTransferEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Calls ReleaseEventSinks first, then tells the garbage collector not to finalize this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseEventSinks();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unsubscribes the first helper whose init delegate equals handler, using delegate
        /// equality (same method and target). If nothing matches, or nothing is subscribed, the
        /// call does nothing. Each call removes only one helper, even if the handler was added
        /// several times.
        /// </summary>
        public void remove_Init(IHAScriptEvents_InitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt, so it still includes the helper being
                    // removed, and count <= 1 below means this was the last subscription of any
                    // kind. Example: with two helpers, count is 2 and the connection point stays;
                    // with one helper, count is 1 and it is released.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IHAScriptEvents_SinkHelper helper = (IHAScriptEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers created for other events have a null init delegate, so the first
                        // test skips them.
                        if ((helper.m_InitDelegate != null) && helper.m_InitDelegate.Equals(handler))
                        {
                            // Removal shifts later entries down, but the method returns right
                            // afterwards, so the loop does not continue over the shortened list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its starting state. The next add call then runs
                                // Init again and gets a new connection point and list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lookup and teardown as remove_Init, matching on the after-connect delegate.
        /// </summary>
        public void remove_OnAfterConnect(IHAScriptEvents_OnAfterConnectEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IHAScriptEvents_SinkHelper helper = (IHAScriptEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnAfterConnectDelegate != null) && helper.m_OnAfterConnectDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lookup and teardown as remove_Init, matching on the before-connect delegate.
        /// </summary>
        public void remove_OnBeforeConnect(IHAScriptEvents_OnBeforeConnectEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IHAScriptEvents_SinkHelper helper = (IHAScriptEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnBeforeConnectDelegate != null) && helper.m_OnBeforeConnectDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lookup and teardown as remove_Init, matching on the disconnect delegate.
        /// </summary>
        public void remove_OnDisconnect(IHAScriptEvents_OnDisconnectEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IHAScriptEvents_SinkHelper helper = (IHAScriptEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnDisconnectDelegate != null) && helper.m_OnDisconnectDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lookup and teardown as remove_Init, matching on the transfer-begin delegate.
        /// </summary>
        public void remove_OnTransferBegin(IHAScriptEvents_OnTransferBeginEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IHAScriptEvents_SinkHelper helper = (IHAScriptEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnTransferBeginDelegate != null) && helper.m_OnTransferBeginDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lookup and teardown as remove_Init, matching on the transfer-end delegate.
        /// </summary>
        public void remove_OnTransferEnd(IHAScriptEvents_OnTransferEndEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IHAScriptEvents_SinkHelper helper = (IHAScriptEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnTransferEndDelegate != null) && helper.m_OnTransferEndDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException here if container is not an
        /// IConnectionPointContainer. No connection point is looked up until the first add call.
        /// </summary>
        public IHAScriptEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
    }
}
