namespace hawin32
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Outgoing event interface: the program calls these members on a sink by dispatch ID, so
    /// DispIds 1 to 6 must stay as they are; renaming or reordering members is harmless.
    /// </summary>
    [ComImport, Guid("DA48AE40-87F4-11CF-AE76-00AA0030EBC8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface IHAScriptEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Init();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTransferBegin();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTransferEnd();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnBeforeConnect();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAfterConnect();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDisconnect();
    }

    [ComImport, Guid("5178CCE2-AAEF-11CE-AE75-00AA0030EBC8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface IHyperACCESS
    {
        /// <summary>
        /// Takes the session name as a BSTR and returns the session as a bare IDispatch, so members
        /// on the result bind late at run time.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object haInitialize([MarshalAs(UnmanagedType.BStr)] string lpctstrName);
    }

    /// <summary>
    /// These delegates are left hidden from COM because only .NET handlers subscribe to them; each
    /// has no parameters to match its event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IHAScriptEvents_InitEventHandler();

    [ComVisible(false)]
    public delegate void IHAScriptEvents_OnAfterConnectEventHandler();

    [ComVisible(false)]
    public delegate void IHAScriptEvents_OnBeforeConnectEventHandler();

    [ComVisible(false)]
    public delegate void IHAScriptEvents_OnDisconnectEventHandler();

    [ComVisible(false)]
    public delegate void IHAScriptEvents_OnTransferBeginEventHandler();

    [ComVisible(false)]
    public delegate void IHAScriptEvents_OnTransferEndEventHandler();
}
