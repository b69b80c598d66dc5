/*
 * Provides the COM-visible sink object that the event provider advises on the connection point,
 * where each event method calls the delegate stored for it, if any. The provider fills only one
 * delegate per helper, so an event reaching a helper created for a different event does nothing.
 */
namespace hawin32
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM clients reach
    /// the object through the interface it implements. FHidden marks the type as hidden in type
    /// libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IHAScriptEvents_SinkHelper : IHAScriptEvents
    {
        public IHAScriptEvents_InitEventHandler m_InitDelegate;
        public IHAScriptEvents_OnTransferBeginEventHandler m_OnTransferBeginDelegate;
        public IHAScriptEvents_OnTransferEndEventHandler m_OnTransferEndDelegate;
        public IHAScriptEvents_OnBeforeConnectEventHandler m_OnBeforeConnectDelegate;
        public IHAScriptEvents_OnAfterConnectEventHandler m_OnAfterConnectDelegate;
        public IHAScriptEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        /// <summary>
        /// Holds the cookie returned by Advise, which the provider passes to Unadvise to detach
        /// this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each event method is a null-checked pass-through, so a helper whose delegate for this
        /// event is unset ignores the event.
        /// </summary>
        public void Init()
        {
            if (this.m_InitDelegate != null)
            {
                this.m_InitDelegate();
            }
        }

        public void OnAfterConnect()
        {
            if (this.m_OnAfterConnectDelegate != null)
            {
                this.m_OnAfterConnectDelegate();
            }
        }

        public void OnBeforeConnect()
        {
            if (this.m_OnBeforeConnectDelegate != null)
            {
                this.m_OnBeforeConnectDelegate();
            }
        }

        public void OnDisconnect()
        {
            if (this.m_OnDisconnectDelegate != null)
            {
                this.m_OnDisconnectDelegate();
            }
        }

        public void OnTransferBegin()
        {
            if (this.m_OnTransferBeginDelegate != null)
            {
                this.m_OnTransferBeginDelegate();
            }
        }

        public void OnTransferEnd()
        {
            if (this.m_OnTransferEndDelegate != null)
            {
                this.m_OnTransferEndDelegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates helpers. All fields
        /// start cleared until the provider fills in the cookie and one delegate.
        /// </summary>
        internal IHAScriptEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_InitDelegate = null;
            this.m_OnTransferBeginDelegate = null;
            this.m_OnTransferEndDelegate = null;
            this.m_OnBeforeConnectDelegate = null;
            this.m_OnAfterConnectDelegate = null;
            this.m_OnDisconnectDelegate = null;
        }
    }
}
