/*
 * Routes each event of IHAScriptEvents_Event to the provider's matching add_ or remove_ method,
 * and tears down every advised sink in one step under a lock on the provider.
 */
namespace hawin32
{
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class IHAScriptEvents_EventProvider
    {
        /// <summary>
        /// These accessors are explicit interface members, so callers reach the events only through
        /// an IHAScriptEvents_Event reference, such as the one ComEventRouting.Attach returns.
        /// </summary>
        event IHAScriptEvents_InitEventHandler IHAScriptEvents_Event.Init
        {
            add { this.add_Init(value); }
            remove { this.remove_Init(value); }
        }

        event IHAScriptEvents_OnTransferBeginEventHandler IHAScriptEvents_Event.OnTransferBegin
        {
            add { this.add_OnTransferBegin(value); }
            remove { this.remove_OnTransferBegin(value); }
        }

        event IHAScriptEvents_OnTransferEndEventHandler IHAScriptEvents_Event.OnTransferEnd
        {
            add { this.add_OnTransferEnd(value); }
            remove { this.remove_OnTransferEnd(value); }
        }

        event IHAScriptEvents_OnBeforeConnectEventHandler IHAScriptEvents_Event.OnBeforeConnect
        {
            add { this.add_OnBeforeConnect(value); }
            remove { this.remove_OnBeforeConnect(value); }
        }

        event IHAScriptEvents_OnAfterConnectEventHandler IHAScriptEvents_Event.OnAfterConnect
        {
            add { this.add_OnAfterConnect(value); }
            remove { this.remove_OnAfterConnect(value); }
        }

        event IHAScriptEvents_OnDisconnectEventHandler IHAScriptEvents_Event.OnDisconnect
        {
            add { this.add_OnDisconnect(value); }
            remove { this.remove_OnDisconnect(value); }
        }

        /// <summary>
        /// Unadvises every sink still on the list and releases the connection point, leaving both
        /// fields null as the last remove does. Does nothing when no connection point is held.
        /// </summary>
        private void ReleaseEventSinks()
        {
            // Taking the lock on the provider object keeps the sink list and the connection point
            // from being changed mid-loop by other code that locks the same object.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IHAScriptEvents_SinkHelper helper = (IHAScriptEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // This drops the runtime wrapper's reference to the connection point before
                    // the field is cleared.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
