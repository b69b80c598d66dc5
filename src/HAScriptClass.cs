/*
 * Wraps a native COM object, created from the class identifier on the class below, in a managed
 * class whose methods have no C# bodies and are calls into native code. The runtime sends each
 * call to the COM object through the interfaces the class implements. Around each call the interop
 * marshaler converts strings to BSTRs, objects to VARIANTs, bools to VARIANT_BOOLs and returned
 * IDispatch pointers to objects. The class holds no fields, so it keeps no state and enforces no
 * call order between methods; any such rules come from the COM object. Every method carries
 * PreserveSig, so native failures are not turned from HRESULTs into exceptions and callers must
 * check the returned values themselves. The six events at the end pass the object's outgoing
 * notifications to managed handlers.
 */
namespace hawin32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of ComImport, `new HAScriptClass()` creates the native object through COM, using
    /// this Guid as the class identifier. The Guid must match a registered class or construction
    /// throws. ClassInterfaceType.None means no extra class interface is generated, so members are
    /// reached only through the implemented interfaces. The ComSourceInterfaces string lists
    /// interfaces separated by null characters and ends with a double null, so it names exactly one
    /// event interface. Under ComImport the compiler rejects any member with a body, so helper code
    /// must live in another class.
    /// </summary>
    [ComImport, Guid("7DEDFB81-7040-11CF-AE76-00AA0030EBC8"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("hawin32.IHAScriptEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class HAScriptClass : IHAScript, HAScript, IHAScriptEvents_Event
    {
        /// <summary>
        /// Every member below uses the same pattern. InternalCall with MethodCodeType.Runtime makes
        /// the runtime supply a body that forwards the call to the COM object. DispId fixes the
        /// dispatch identifier used by late-bound IDispatch callers. PreserveSig keeps the native
        /// signature, so this int is the method's own return value and not an HRESULT that the
        /// runtime would check and throw on. The order of attributes inside the brackets differs
        /// between members and has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
        public virtual extern int haTerminate();
        /// <summary>
        /// Both parameters are optional VARIANTs. The marshaler builds each VARIANT from the
        /// runtime type of the object passed: an int becomes VT_I4 and a string becomes VT_BSTR.
        /// The COM side therefore receives typed values rather than a fixed signature, and it alone
        /// decides which combinations it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(2)]
        public virtual extern int haTypeText([Optional, MarshalAs(UnmanagedType.Struct)] object v_nSize, [Optional, MarshalAs(UnmanagedType.Struct)] object v_pszPtr);
        /// <summary>
        /// nMode is passed through as a 32-bit value with no managed range check. Which modes are
        /// valid, and what the returned int means, are decided by the COM object. Because of
        /// PreserveSig, a rejected mode shows up only in that return value.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern int haConnectSession(int nMode);
        /// <summary>
        /// Every call reads the status again from the COM object. The class caches nothing, so two
        /// consecutive calls can return different values if the connection changes in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), PreserveSig]
        public virtual extern int haGetConnectionStatus();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern int haSizeHyperACCESS(int nMode);
        /// <summary>
        /// The managed method does not check that a session is connected first. Calling this with
        /// no connection simply returns whatever int the COM object gives back in that case.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6), PreserveSig]
        public virtual extern int haDisconnectSession();
        /// <summary>
        /// Like every call here, this is synchronous. The managed thread does not return until the
        /// native method does, so any pause the COM object makes for lTime holds up the caller for
        /// that long.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haSleep(int lTime);
        /// <summary>
        /// nStatus and lTimeout are both plain 32-bit values. The managed thread stays blocked
        /// inside this call for as long as the native wait lasts, so calling it from a UI thread
        /// stalls that thread for the whole timeout.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern int haWaitForConnection(int nStatus, int lTimeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(9)]
        public virtual extern int haOpenSession([MarshalAs(UnmanagedType.BStr)] string pszName);
        [DispId(10), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haWait(int lTimeout);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern int haBlockRemoteInput();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haReleaseRemoteInput();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13), PreserveSig]
        public virtual extern int haWaitForActivity(int lTimeout);
        [PreserveSig, DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haWaitForLines(int nLines, int lTimeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(15)]
        public virtual extern int haWaitForLull(int lPause, int lTimeout);
        [DispId(0x10), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haWaitForXfer(int lTimeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11), PreserveSig]
        public virtual extern int haSetRuntimeValue(int lValue, [MarshalAs(UnmanagedType.BStr)] string pszBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12), PreserveSig]
        public virtual extern int haSetSessionDataString(short nIndex, [MarshalAs(UnmanagedType.BStr)] string pszPtr);
        /// <summary>
        /// DispId 0x6a is 106, far from the 17 of its setter just above. Dispatch identifiers
        /// therefore follow the type library and not the layout of this class. Changing a DispId
        /// breaks late-bound callers, while moving a declaration does not. The returned BSTR is
        /// copied into a managed string and freed by the marshaler, and a null BSTR comes back as
        /// null. v_fPrompt is an optional VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x6a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetRuntimeValue(int lValue, [Optional, MarshalAs(UnmanagedType.Struct)] object v_fPrompt);
        /// <summary>
        /// nIndex is a 16-bit short, so only −32768 to 32767 can be passed. An int variable needs
        /// an explicit cast, for example (short)i. The same limit applies to every short index
        /// parameter in this class.
        /// </summary>
        [DispId(0x13), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetSessionDataString(short nIndex);
        /// <summary>
        /// The string result is built from the returned BSTR on each call; nothing is cached in
        /// managed code. DispId(20) equals 0x14 and follows 0x13 above.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetNameString();
        /// <summary>
        /// The value is returned as a 32-bit int. Its unit and starting point are set by the COM
        /// object and are not visible here.
        /// </summary>
        [DispId(0x15), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetConnectTime();
        /// <summary>
        /// lMode and pszNumber are passed together in one call. The number is sent as a BSTR copy,
        /// and a null pszNumber reaches the native side as a null BSTR.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern int haConnectAndDial(int lMode, [MarshalAs(UnmanagedType.BStr)] string pszNumber);
        /// <summary>
        /// haGetBaudRate and haSetBaudRate, on the next numbered line, read and write the same
        /// setting through separate dispatch IDs, 0x17 (23) and 0x18 (24). No value is held in
        /// managed code between the two calls.
        /// </summary>
        [PreserveSig, DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetBaudRate();
        [DispId(0x18), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetBaudRate(int lSpeed);
        /// <summary>
        /// haGetPortMode and haSetPortMode, on the next numbered line, use the same int
        /// representation. A value read here can be written back unchanged, without any conversion
        /// on the managed side.
        /// </summary>
        [PreserveSig, DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetPortMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x1a)]
        public virtual extern int haSetPortMode(int lMode);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetPortName();
        /// <summary>
        /// pszName is marshaled as a BSTR. What is started, and whether the call waits for it, is
        /// decided entirely by the COM object; the int result is the only feedback.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        public virtual extern int haSpawn([MarshalAs(UnmanagedType.BStr)] string pszName);
        /// <summary>
        /// A string goes in and a string comes out, both as BSTRs, with no interpretation in
        /// managed code. Any command format is defined natively.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haComDriverSpecial([MarshalAs(UnmanagedType.BStr)] string pszCmd);
        /// <summary>
        /// The int returned here has the same type as the hCnctKey parameters taken by
        /// haDeleteConnection, haGetConnectionDetails, haSetConnectionDetails and
        /// haSetCurrentConnection. The class stores no keys, so callers must carry them between
        /// calls themselves.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern int haCreateConnection([MarshalAs(UnmanagedType.BStr)] string pszDetails);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern int haDeleteConnection(int hCnctKey);
        /// <summary>
        /// lFindFlag and lCompatibility are passed as independent ints. The result comes back as
        /// one BSTR-converted string, so any list structure inside it has to be parsed by the
        /// caller.
        /// </summary>
        [DispId(0x20), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haFindComTypes(int lFindFlag, int lCompatibility);
        [DispId(0x21), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haFindComTypeDevices(int lFindFlag);
        /// <summary>
        /// Unlike haFindComTypes, this find method returns an int rather than a string, so the
        /// result must be handled as a number.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        public virtual extern int haFindConnection(int lFindFlag);
        [DispId(0x23), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haFindConnectionTypeDevices(int lFindFlag);
        /// <summary>
        /// This clears the list that haXferAddToSendList adds to and that haGetXferSendList reads
        /// by index. The list lives only in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24), PreserveSig]
        public virtual extern int haClearXferSendList();
        [DispId(0x25), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetXferFinalStatus();
        [PreserveSig, DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetXferParameters();
        /// <summary>
        /// lDirection is the same kind of argument taken by haSetXferProtocol, haSetXferDirectory
        /// and haGetXferDirectory. Get and set calls need matching direction values to refer to the
        /// same setting.
        /// </summary>
        [DispId(0x27), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetXferProtocol(int lDirection);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(40)]
        public virtual extern int haGetXferStatus();
        /// <summary>
        /// DispId 0x73 is 115, although this declaration sits between 40 and 0x29 (41). The
        /// dispatch identifier, not the position, is what late-bound callers use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73), PreserveSig]
        public virtual extern int haSetAdlOverride(int lFlag);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern int haSetXferDirectory(int lDirection, [MarshalAs(UnmanagedType.BStr)] string pszPtr);
        /// <summary>
        /// lParams is a single 32-bit int handed through unchanged. haGetXferParameters, above,
        /// returns the same int type, so a read value can be written back unchanged.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern int haSetXferParameters(int lParams);
        [DispId(0x2b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetXferProtocol(int lDirection, int lProtocol);
        /// <summary>
        /// pszFileName is marshaled as a BSTR. The int result is the only report of success or
        /// failure, because PreserveSig stops any HRESULT from becoming an exception.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        public virtual extern int haTextSend([MarshalAs(UnmanagedType.BStr)] string pszFileName);
        [DispId(0x2d), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haXferAddToSendList([MarshalAs(UnmanagedType.BStr)] string pszName);
        /// <summary>
        /// v_fWait is an optional VARIANT, so callers may leave it out. Whatever object is passed
        /// is converted by its runtime type; for example, true becomes VT_BOOL.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6e)]
        public virtual extern int haXferReceive([MarshalAs(UnmanagedType.BStr)] string pszName, [Optional, MarshalAs(UnmanagedType.Struct)] object v_fWait);
        /// <summary>
        /// haXferSend, haXferSendBatch and haXferSendList share the shape of a BSTR plus an int
        /// lFlag. They differ only in DispId: 0x70 (112), 0x71 (113) and 0x75 (117).
        /// </summary>
        [PreserveSig, DispId(0x70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haXferSend([MarshalAs(UnmanagedType.BStr)] string pszName, int lFlag);
        [PreserveSig, DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haXferSendBatch([MarshalAs(UnmanagedType.BStr)] string pszName, int lFlag);
        /// <summary>
        /// This takes no name, only the optional VARIANT v_fWait. It works from whatever the COM
        /// object holds in its send list.
        /// </summary>
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haXferSendFromList([Optional, MarshalAs(UnmanagedType.Struct)] object v_fWait);
        [PreserveSig, DispId(0x75), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haXferSendList([MarshalAs(UnmanagedType.BStr)] string pszPtr, int lFlag);
        [DispId(0x2e), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetXferDirectory(int lDirection);
        /// <summary>
        /// lIndex selects one entry of the send list. The result is a managed copy of the returned
        /// BSTR, and reading it does not change the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetXferSendList(int lIndex);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetConnectionDetails(int hCnctKey);
        [DispId(0x31), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetCurrentConnection();
        /// <summary>
        /// DispId(50) is decimal and sits between 0x31 (49) and 0x33 (51).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50), PreserveSig]
        public virtual extern int haGetDefaultConnection();
        [PreserveSig, DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetDialingPrefix(short nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetPortType();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        public virtual extern int haGetRingsForAnswer();
        /// <summary>
        /// nIndex is a short here as in haGetDialingPrefix and haSetDialingPrefix, so the same
        /// −32768 to 32767 range applies.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        public virtual extern int haSelectDialingPrefix(short nIndex);
        [PreserveSig, DispId(0x37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetConnectionDetails(int hCnctKey, [MarshalAs(UnmanagedType.BStr)] string pszDetails);
        [PreserveSig, DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetCurrentConnection(int hCnctKey);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        public virtual extern int haSetDialingPrefix(short nIndex, [MarshalAs(UnmanagedType.BStr)] string pszPtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x3a)]
        public virtual extern int haSetPortName([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        public virtual extern int haSetPortType([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        [DispId(60), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetPulseTone(int lMode);
        /// <summary>
        /// The setter takes a short while haGetRingsForAnswer returns an int. A larger count must
        /// be cast, and in an unchecked context (short)40000 wraps to −25536 before it reaches the
        /// COM object.
        /// </summary>
        [PreserveSig, DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetRingsForAnswer(short nCount);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetSerNumString();
        /// <summary>
        /// The return attribute is placed before the method attributes here. Attribute order does
        /// not matter, and the result is still a BSTR copied into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        public virtual extern string haGetVersion();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        public virtual extern int haSetNameString([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)]
        public virtual extern int haGetWindowStateBits();
        /// <summary>
        /// pszString is sent as a BSTR, and the string is not checked in managed code.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        public virtual extern int haMenuString([MarshalAs(UnmanagedType.BStr)] string pszString);
        [PreserveSig, DispId(0x43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetMessageTimer(int lSeconds);
        /// <summary>
        /// haSizePhonebook, haSizeSession and haSizeHyperACCESS each take one int mode and return
        /// an int. Each is a separate dispatch member, 0x44 (68), 0x45 (69) and 5, so they are
        /// changed independently.
        /// </summary>
        [PreserveSig, DispId(0x44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSizePhonebook(int lMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x45)]
        public virtual extern int haSizeSession(int lMode);
        [PreserveSig, DispId(70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haClearOutputBuffer();
        /// <summary>
        /// This has the same two-optional-VARIANT shape as haTypeText (DispId 2) but sits at 0x47
        /// (71). The two are separate native members even though their signatures match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x47)]
        public virtual extern int haTypeLocalText([Optional, MarshalAs(UnmanagedType.Struct)] object v_nSize, [Optional, MarshalAs(UnmanagedType.Struct)] object v_pszPtr);
        [PreserveSig, DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haWaitForOutputDone(int lTimeout);
        /// <summary>
        /// Four ints go in and one string comes back. The marshaler creates a new managed string
        /// for every call, and a null BSTR comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetInput(int lMode, int lCount, int lStartTimeout, int lCharTimeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a), PreserveSig]
        public virtual extern int haCloseSession();
        /// <summary>
        /// pszName is marshaled as a BSTR. The int result has the same type as the hSession taken
        /// by haSetSession and returned by haGetSession and haGetOpenSession.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)]
        public virtual extern int haCreateNewSession([MarshalAs(UnmanagedType.BStr)] string pszName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c), PreserveSig]
        public virtual extern int haGetOpenSession(short nIndex);
        [DispId(0x4d), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetSession();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetSessionName();
        /// <summary>
        /// hSession is passed as a plain int. The class does not check it against earlier results,
        /// so a value that was never returned still reaches the COM object.
        /// </summary>
        [DispId(0x4f), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetSession(int hSession);
        [DispId(80), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haClearXferDropList();
        [DispId(0x51), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetXferDropList(short nIndex);
        /// <summary>
        /// DispId 0x6f is 111. It sits among the drop-list members 80 to 0x51 (81) by position
        /// only.
        /// </summary>
        [DispId(0x6f), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haXferDropSend(int lFlag);
        /// <summary>
        /// v_lMode and v_lAppend are optional VARIANTs, so either can be omitted while still
        /// calling this with one argument. haCaptureControl, on the next numbered line, then takes
        /// a single int function code.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)]
        public virtual extern int haCaptureBegin([Optional, MarshalAs(UnmanagedType.Struct)] object v_lMode, [Optional, MarshalAs(UnmanagedType.Struct)] object v_lAppend);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x53)]
        public virtual extern int haCaptureControl(int lFunction);
        /// <summary>
        /// The printer capture pair uses plain ints rather than the optional VARIANTs of
        /// haCaptureBegin, so both lMode and lMethod must be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54), PreserveSig]
        public virtual extern int haCaptureToPrinterBegin(int lMode, int lMethod);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x55)]
        public virtual extern int haCaptureToPrinterControl(int lFunction);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetCaptureFileName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetLogFileName();
        [PreserveSig, DispId(0x58), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetPrinterStatus();
        /// <summary>
        /// The capture, log and learn file name setters each take a BSTR. Their getters return
        /// BSTR-converted strings, so a name set here can be read back as a new managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x59)]
        public virtual extern int haSetCaptureFileName([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(90)]
        public virtual extern int haSetLogFileName([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        [DispId(0x5b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetLogonTask([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        /// <summary>
        /// pszPtr is sent as a BSTR copy. The managed side adds no formatting or line ending.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5c)]
        public virtual extern int haWriteLogEntry([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        [PreserveSig, DispId(0x5d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetLearnFileName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x5e)]
        public virtual extern int haLearnControl(int lCmd);
        [PreserveSig, DispId(0x5f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetLearnFileName([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        /// <summary>
        /// haGetDisplay and haSetDisplay(int lMode), at DispId 0x60 (96) and 100, exchange the same
        /// int type.
        /// </summary>
        [DispId(0x60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haGetDisplay();
        [PreserveSig, DispId(0x61), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetPhonebookEntry(short nIndex);
        [PreserveSig, DispId(0x62), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haReloadPhonebook();
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haSavePhonebook();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        public virtual extern int haSetDisplay(int lMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetEmulator();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetSelectedText();
        /// <summary>
        /// lRow, lCol and lCount are passed through unchecked. haSetCursorPosition, haGetCursorRow
        /// and haGetCursorColumn use the same int row and column types, so positions read from the
        /// cursor can be passed here directly.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetTextFromScreen(int lRow, int lCol, int lCount);
        [PreserveSig, DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetCursorPosition(int lRow, int lCol);
        /// <summary>
        /// haSetEcho and haSetLocalEcho, at 0x6b (107) and 0x6c (108), are separate members with
        /// the same int shape. Setting one has no managed effect on the other.
        /// </summary>
        [PreserveSig, DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetEcho(int lEcho);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69), PreserveSig]
        public virtual extern int haSetEmulator([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        [PreserveSig, DispId(0x74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetLocalDisplay(int lFlag);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)]
        public virtual extern int haSetLocalEcho(int lEcho);
        [DispId(0x6d), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetStripTo7Bits(int lStrip);
        /// <summary>
        /// With COM interop, a bool parameter is marshaled by default as a VARIANT_BOOL, so true
        /// arrives natively as −1 and false as 0. This applies to every bool parameter here,
        /// including those of haRestrictMenusAll and the font and terminal setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(120)]
        public virtual extern int haRestrictMenus(bool fRestrict);
        /// <summary>
        /// haDialogBox returns a string while haMessageBox, with the same three parameters, returns
        /// an int. Their results have to be handled differently even though the calls look alike.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x79)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haDialogBox([MarshalAs(UnmanagedType.BStr)] string pszTitle, [MarshalAs(UnmanagedType.BStr)] string pszMessage, int lButtons);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)]
        public virtual extern int haGetCursorRow();
        [DispId(0x7b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetCursorColumn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c), PreserveSig]
        public virtual extern int haGetAsciiFlags();
        [DispId(0x7d), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetAsciiOutputTabSpaces();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x7e)]
        public virtual extern int haGetAsciiCharDelay();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7f), PreserveSig]
        public virtual extern int haGetAsciiInputTabSpaces();
        /// <summary>
        /// The ASCII setting setters each take one int and the matching getters return an int. Each
        /// is a separate native round trip, so reading then writing is not atomic across the two
        /// calls.
        /// </summary>
        [DispId(0x80), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetAsciiCharDelay(int lDelay);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x81)]
        public virtual extern int haSetAsciiFlags(int lFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(130)]
        public virtual extern int haSetAsciiInputTabSpaces(int lSpaces);
        [PreserveSig, DispId(0x83), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetAsciiOutputTabSpaces(int lSpaces);
        [PreserveSig, DispId(0x84), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetAsciiLineDelay(int lDelay);
        [DispId(0x85), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetAsciiLineDelay();
        [DispId(0x86), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haFindConnectionType(int lFindFlag);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x87)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetConnectionTypeName();
        [DispId(0x88), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetConnectionTypeFlags();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x89), PreserveSig]
        public virtual extern int haGetAsciiWaitForChar();
        /// <summary>
        /// lChar is a 32-bit int, not a char, so a character has to be converted explicitly, for
        /// example (int)'\r' is 13.
        /// </summary>
        [DispId(0x8a), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetAsciiWaitForChar(int lChar);
        [DispId(0x8b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haMessageBox([MarshalAs(UnmanagedType.BStr)] string pszTitle, [MarshalAs(UnmanagedType.BStr)] string pszMessage, int lButtons);
        /// <summary>
        /// This is an ordinary PreserveSig call returning an int. It is not tied to the runtime's
        /// own error handling and does not throw.
        /// </summary>
        [DispId(140), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetLastError();
        /// <summary>
        /// v_lPause and v_lTimeout are optional VARIANTs, while pszPrompt is required and goes over
        /// as a BSTR.
        /// </summary>
        [DispId(0x8d), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haWaitForPrompt([MarshalAs(UnmanagedType.BStr)] string pszPrompt, [Optional, MarshalAs(UnmanagedType.Struct)] object v_lPause, [Optional, MarshalAs(UnmanagedType.Struct)] object v_lTimeout);
        /// <summary>
        /// haAddMultiPrompt, haClearMultiPrompt and haWaitForMultiPrompt work as a trio over a
        /// prompt set held only in the COM object. The class passes each call through independently
        /// and does not track what has been added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x8e)]
        public virtual extern int haAddMultiPrompt([MarshalAs(UnmanagedType.BStr)] string pszPrompt);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8f)]
        public virtual extern int haClearMultiPrompt();
        [PreserveSig, DispId(0x90), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haWaitForMultiPrompt(int lPause, int lTimeout);
        /// <summary>
        /// v_lTimeout is optional here, whereas haWaitForLull and haWaitForMultiPrompt require
        /// their timeouts as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x91), PreserveSig]
        public virtual extern int haWaitForString([MarshalAs(UnmanagedType.BStr)] string pszString, [Optional, MarshalAs(UnmanagedType.Struct)] object v_lTimeout);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x92)]
        public virtual extern int haTypeKey([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        /// <summary>
        /// The IDispatch pointer returned natively becomes a managed object wrapping the COM
        /// object, or null if the pointer is null. Because it is typed as object, its members can
        /// only be reached late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x93)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object haCreateObject([MarshalAs(UnmanagedType.BStr)] string pszProgID);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)]
        public virtual extern int haAbortOnError([Optional, MarshalAs(UnmanagedType.Struct)] object v_fEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x95)]
        public virtual extern int haIgnoreCase([Optional, MarshalAs(UnmanagedType.Struct)] object v_lBool);
        /// <summary>
        /// filename and mode are both BSTRs. The int returned has the same type as the handle
        /// parameter of the file read, write, position, flush and close methods, which all take a
        /// plain int.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(150)]
        public virtual extern int haFileOpen([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string mode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x97)]
        public virtual extern int haFileClose(int handle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x98), PreserveSig]
        public virtual extern int haFileDelete([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// buffer is a required VARIANT. A string is sent as VT_BSTR and a byte[] as a SAFEARRAY of
        /// VT_UI1, so the native side sees the runtime type of the object passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x99)]
        public virtual extern int haFileWrite(int handle, [MarshalAs(UnmanagedType.Struct)] object buffer);
        /// <summary>
        /// v_length is an optional VARIANT, and the data comes back as a BSTR converted to a
        /// managed string.
        /// </summary>
        [DispId(0x9a), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haFileRead(int handle, [Optional, MarshalAs(UnmanagedType.Struct)] object v_length);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9b)]
        public virtual extern int haFileGetChar(int handle);
        /// <summary>
        /// ch is a 32-bit int, so a char has to be widened explicitly, for example (int)'A' is 65.
        /// </summary>
        [DispId(0x9c), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haFilePutChar(int handle, int ch);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x9d)]
        public virtual extern int haFileGetPos(int handle);
        /// <summary>
        /// offset and origin are plain ints passed through unchanged. A negative offset is not
        /// rejected in managed code.
        /// </summary>
        [DispId(0x9e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haFileSetPos(int handle, int offset, int origin);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9f)]
        public virtual extern int haFileFlush(int handle);
        /// <summary>
        /// The bool return is marshaled from a native VARIANT_BOOL, so 0 becomes false and −1
        /// becomes true. Because of PreserveSig, no HRESULT is checked for this call.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(160)]
        public virtual extern bool haFileExists([MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0xa1)]
        public virtual extern int haFileCreateDir([MarshalAs(UnmanagedType.BStr)] string pathname);
        [DispId(0xa2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haFileRemoveDir([MarshalAs(UnmanagedType.BStr)] string pathname);
        [DispId(0xa3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haFileGetSize([MarshalAs(UnmanagedType.BStr)] string pathname);
        [PreserveSig, DispId(0xa4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetCurrentDir([MarshalAs(UnmanagedType.BStr)] string pathname);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa5), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetCurrentDir();
        [DispId(0xa6), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haFileCopy([MarshalAs(UnmanagedType.BStr)] string existingFilename, [MarshalAs(UnmanagedType.BStr)] string newFilename);
        /// <summary>
        /// The @ prefix lets the C# keyword string be used as a parameter name. Unlike haTypeText,
        /// this method takes one required BSTR rather than optional VARIANTs.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa7)]
        public virtual extern int haTypeTextEx([MarshalAs(UnmanagedType.BStr)] string @string);
        [DispId(0xa8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haSetActiveTab([MarshalAs(UnmanagedType.BStr)] string pszTabName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0xa9)]
        public virtual extern int haSpawnScript([MarshalAs(UnmanagedType.BStr)] string pszName);
        [PreserveSig, DispId(170), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haImportEntry([MarshalAs(UnmanagedType.BStr)] string pszName);
        /// <summary>
        /// idx selects the entry. The destination, area code, country code and translation getters
        /// and setters all take an int idx, so reads and writes pair up by passing the same idx
        /// value.
        /// </summary>
        [PreserveSig, DispId(0xab), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetDestination(int idx);
        [DispId(0xac), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetDestination([MarshalAs(UnmanagedType.BStr)] string destination, int idx);
        [DispId(0xad), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haQueryAreaCode(int idx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xae), PreserveSig]
        public virtual extern int haSetAreaCode([MarshalAs(UnmanagedType.BStr)] string areaCode, int idx);
        [DispId(0xaf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int haQueryCountryCode(int idx);
        /// <summary>
        /// iCC and idx are both int, so swapping them compiles without error. The country code
        /// comes first and the index second, the reverse of the string setters above, which put the
        /// value first and idx second.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb0)]
        public virtual extern int haSetCountryCode(int iCC, int idx);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb1)]
        public virtual extern int haQueryTapiTranslation(int idx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0xb2)]
        public virtual extern int haSetTapiTranslation(int fTranslate, int idx);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb3)]
        public virtual extern int haGetXferStatus2();
        /// <summary>
        /// aUserDefined is marshaled as a VARIANT_BOOL, so the same row getter returns different
        /// results for true and false. Each row or column setter takes its own aUserDefined as
        /// well.
        /// </summary>
        [PreserveSig, DispId(180), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetTerminalRows(bool aUserDefined);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0xb5)]
        public virtual extern int haGetTerminalColumns(bool aUserDefined);
        [DispId(0xb6), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetTerminalRows(int aRows, bool aUserDefined);
        [PreserveSig, DispId(0xb7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetTerminalColumns(int aCols, bool aUserDefined);
        /// <summary>
        /// The font face is returned as a managed string copied from a BSTR, and haSetFontFace
        /// takes a BSTR. A face read here can be passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0xb8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string haGetFontFace();
        [PreserveSig, DispId(0xb9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haGetFontSize();
        /// <summary>
        /// haQueryFontBold returns an int, while haSetFontBold takes a bool that is marshaled as a
        /// VARIANT_BOOL. The values read and written therefore differ in type and must be converted
        /// by the caller.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xba)]
        public virtual extern int haQueryFontBold();
        [DispId(0xbb), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haQueryFontIBMCharSet();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xbc), PreserveSig]
        public virtual extern int haSetFontFace([MarshalAs(UnmanagedType.BStr)] string aFace);
        [PreserveSig, DispId(0xbd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetFontSize(int aPointSize);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(190)]
        public virtual extern int haSetFontBold(bool aBold);
        [DispId(0xbf), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haSetFontIBMCharSet(bool aOem);
        [PreserveSig, DispId(0xc0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int haRestrictMenusAll(bool fRestrict);
        /// <summary>
        /// The runtime supplies the add and remove accessors of these six extern events and
        /// connects managed handlers to the COM object's outgoing IHAScriptEvents interface.
        /// Handlers run only when the COM object raises the event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event IHAScriptEvents_InitEventHandler Init;
        /// <summary>
        /// OnTransferBegin and OnTransferEnd are independent events. The class records nothing that
        /// pairs them, so a handler on only one of them sees nothing of the other.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event IHAScriptEvents_OnTransferBeginEventHandler OnTransferBegin;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event IHAScriptEvents_OnTransferEndEventHandler OnTransferEnd;
        /// <summary>
        /// OnBeforeConnect and OnAfterConnect each take their own handler type. Subscribing to one
        /// does not subscribe to the other.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event IHAScriptEvents_OnBeforeConnectEventHandler OnBeforeConnect;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event IHAScriptEvents_OnAfterConnectEventHandler OnAfterConnect;
        /// <summary>
        /// An extern event has no backing delegate field, so this class cannot raise OnDisconnect
        /// itself; only the COM object can fire it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event IHAScriptEvents_OnDisconnectEventHandler OnDisconnect;
    }
}
