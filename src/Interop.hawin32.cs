/*
 * Gives .NET code typed, late-bound access to an automation server that answers only through
 * IDispatch. IHAScript lists the session commands, IHyperACCESS has a single entry point, and
 * IHAScriptEvents is the outgoing interface the server calls back on. Every member carries a
 * DispId, so the runtime turns each call into IDispatch::Invoke with that id and passes arguments
 * as VARIANTs: int as VT_I4, short as VT_I2, bool as VARIANT_BOOL, string as BSTR.
 * IHyperACCESS.haInitialize returns an IDispatch object, which a caller can cast to HAScript to
 * reach the session members and, through IHAScriptEvents_Event, the events. The delegates and the
 * HAScript and HyperACCESS interfaces let C# use +=, -= and new on these COM types.
 */
namespace hawin32
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The server method that runs is chosen by each member's DispId, not by its place in this
    /// list, so an id must match the server's exactly, while declaration order has no effect. The
    /// ids are not in sequence: 106 sits after 18, 115 after 40, 110 to 114 and 117 are spread
    /// through the transfer group, and no member here carries 118 or 119.
    /// </summary>
    [Guid("7DEDFB80-7040-11CF-AE76-00AA0030EBC8")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface IHAScript
    {
        
        /// <summary>
        /// Takes no arguments; the server's VARIANT result comes back converted to int, and its
        /// meaning is the server's.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haTerminate();
        
        /// <summary>
        /// Both parameters are object-typed VARIANTs (UnmanagedType.Struct) marked Optional, so C#
        /// may leave either out. The types are not checked on the .NET side: whatever the VARIANT
        /// marshaler accepts is sent, and the server must handle a length that does not match the
        /// text.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haTypeText(
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_nSize, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_pszPtr);
        
        /// <summary>
        /// nMode travels as a VT_I4, and this code gives it no named values; compare
        /// haSizeHyperACCESS and haConnectAndDial, which also take int modes.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haConnectSession(int nMode);
        
        /// <summary>
        /// Returns an int with no argument; haWaitForConnection takes an int nStatus of the same
        /// kind, so a value read here can be passed there.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetConnectionStatus();
        
        /// <summary>
        /// Like haSizePhonebook and haSizeSession below, this takes one int mode and returns an
        /// int.
        /// </summary>
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSizeHyperACCESS(int nMode);
        
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haDisconnectSession();
        
        /// <summary>
        /// lTime is an int (VT_I4), so the largest value that can be passed is Int32.MaxValue; the
        /// units are the server's.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSleep(int lTime);
        
        /// <summary>
        /// Both arguments are required ints, so a caller must supply a timeout even where it wants
        /// only the status test.
        /// </summary>
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWaitForConnection(int nStatus, int lTimeout);
        
        /// <summary>
        /// The name is sent as a BSTR; a null string reaches the server as a null BSTR rather than
        /// as an empty one.
        /// </summary>
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haOpenSession([MarshalAs(UnmanagedType.BStr)] string pszName);
        
        /// <summary>
        /// The simplest of the wait members: one required timeout and no condition.
        /// </summary>
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWait(int lTimeout);
        
        /// <summary>
        /// Paired with haReleaseRemoteInput below; neither takes arguments, so the only link
        /// between them is any state the server keeps.
        /// </summary>
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haBlockRemoteInput();
        
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haReleaseRemoteInput();
        
        /// <summary>
        /// The wait members from here to haWaitForXfer each end with an int timeout, and
        /// haWaitForLines and haWaitForLull put their condition argument first.
        /// </summary>
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWaitForActivity(int lTimeout);
        
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWaitForLines(int nLines, int lTimeout);
        
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWaitForLull(int lPause, int lTimeout);
        
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWaitForXfer(int lTimeout);
        
        /// <summary>
        /// Shares its int key with haGetRuntimeValue (DispId 106), but the setter puts the key
        /// first and the text second, and it takes no prompt flag.
        /// </summary>
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetRuntimeValue(int lValue, [MarshalAs(UnmanagedType.BStr)] string pszBuffer);
        
        /// <summary>
        /// nIndex is a short, so it goes as VT_I2 and an int must be cast to short in C#;
        /// haGetSessionDataString takes the same short index.
        /// </summary>
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetSessionDataString(short nIndex, [MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        /// <summary>
        /// DispId 106 is out of sequence with its neighbours. The result is a BSTR converted to
        /// string, and v_fPrompt is an optional VARIANT, so the call may be made with just the key.
        /// </summary>
        [DispId(106)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetRuntimeValue(int lValue, [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_fPrompt);
        
        /// <summary>
        /// Returns the text stored under the same short index that haSetSessionDataString writes.
        /// </summary>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetSessionDataString(short nIndex);
        
        /// <summary>
        /// Reads the string that haSetNameString (DispId 64) writes; both move it as a BSTR.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetNameString();
        
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetConnectTime();
        
        /// <summary>
        /// The mode comes before the number string; both are required.
        /// </summary>
        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haConnectAndDial(int lMode, [MarshalAs(UnmanagedType.BStr)] string pszNumber);
        
        /// <summary>
        /// Read and write the same int value as haSetBaudRate below, sent and returned as VT_I4.
        /// </summary>
        [DispId(23)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetBaudRate();
        
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetBaudRate(int lSpeed);
        
        /// <summary>
        /// haGetPortMode and haSetPortMode exchange one int, so any flags packed into it are left
        /// for the caller to split.
        /// </summary>
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetPortMode();
        
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetPortMode(int lMode);
        
        /// <summary>
        /// Returned as a BSTR; haSetPortName (DispId 58) writes the same value back.
        /// </summary>
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetPortName();
        
        /// <summary>
        /// Sends only a name string; compare haSpawnScript (DispId 169), which has the same shape.
        /// </summary>
        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSpawn([MarshalAs(UnmanagedType.BStr)] string pszName);
        
        /// <summary>
        /// Takes a command string and returns a string, so results of any type come back as text
        /// that the caller must parse.
        /// </summary>
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haComDriverSpecial([MarshalAs(UnmanagedType.BStr)] string pszCmd);
        
        /// <summary>
        /// Returns an int that has the same type as the hCnctKey parameters of haDeleteConnection,
        /// haGetConnectionDetails, haSetConnectionDetails and haSetCurrentConnection, so a caller
        /// can pass it on to them.
        /// </summary>
        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haCreateConnection([MarshalAs(UnmanagedType.BStr)] string pszDetails);
        
        /// <summary>
        /// hCnctKey is a plain int; nothing on the .NET side checks that it came from the find or
        /// create members.
        /// </summary>
        [DispId(31)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haDeleteConnection(int hCnctKey);
        
        /// <summary>
        /// Returns a BSTR list, in the server's format, of the types that match the two int
        /// selectors.
        /// </summary>
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haFindComTypes(int lFindFlag, int lCompatibility);
        
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haFindComTypeDevices(int lFindFlag);
        
        /// <summary>
        /// Unlike haFindComTypes and haFindConnectionTypeDevices, this find returns an int rather
        /// than a string.
        /// </summary>
        [DispId(34)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFindConnection(int lFindFlag);
        
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haFindConnectionTypeDevices(int lFindFlag);
        
        /// <summary>
        /// Clears the list that haXferAddToSendList adds to and that haGetXferSendList reads by
        /// index.
        /// </summary>
        [DispId(36)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haClearXferSendList();
        
        [DispId(37)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetXferFinalStatus();
        
        [DispId(38)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetXferParameters();
        
        /// <summary>
        /// lDirection is the same int selector that haSetXferProtocol, haSetXferDirectory and
        /// haGetXferDirectory take first.
        /// </summary>
        [DispId(39)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetXferProtocol(int lDirection);
        
        [DispId(40)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetXferStatus();
        
        /// <summary>
        /// DispId 115 is declared among the 30s and 40s; a caller may reorder it without effect.
        /// </summary>
        [DispId(115)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetAdlOverride(int lFlag);
        
        /// <summary>
        /// Direction comes first, then the directory as a BSTR; haGetXferDirectory (DispId 46)
        /// reads the value back by the same direction.
        /// </summary>
        [DispId(41)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetXferDirectory(int lDirection, [MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        /// <summary>
        /// The parameters travel as a single int, the counterpart of what haGetXferParameters
        /// returns.
        /// </summary>
        [DispId(42)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetXferParameters(int lParams);
        
        /// <summary>
        /// Two required ints: the direction selector, then the protocol value that
        /// haGetXferProtocol returns for that direction.
        /// </summary>
        [DispId(43)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetXferProtocol(int lDirection, int lProtocol);
        
        /// <summary>
        /// Takes one file name as a BSTR, with no flag, unlike haXferSend.
        /// </summary>
        [DispId(44)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haTextSend([MarshalAs(UnmanagedType.BStr)] string pszFileName);
        
        /// <summary>
        /// Appends a name, one call per name, to the list that haXferSendFromList (DispId 114) and
        /// haGetXferSendList use.
        /// </summary>
        [DispId(45)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haXferAddToSendList([MarshalAs(UnmanagedType.BStr)] string pszName);
        
        /// <summary>
        /// DispId 110. The name is required and v_fWait is an optional VARIANT, so a call with the
        /// name alone leaves the wait choice to the server.
        /// </summary>
        [DispId(110)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haXferReceive(
                        [MarshalAs(UnmanagedType.BStr)] string pszName, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_fWait);
        
        /// <summary>
        /// DispIds 112, 113 and 117 each take a name or list string followed by a required int
        /// flag.
        /// </summary>
        [DispId(112)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haXferSend([MarshalAs(UnmanagedType.BStr)] string pszName, int lFlag);
        
        [DispId(113)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haXferSendBatch([MarshalAs(UnmanagedType.BStr)] string pszName, int lFlag);
        
        /// <summary>
        /// The only argument is the optional wait VARIANT; the names come from earlier
        /// haXferAddToSendList calls.
        /// </summary>
        [DispId(114)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haXferSendFromList([Optional()] [MarshalAs(UnmanagedType.Struct)] object v_fWait);
        
        /// <summary>
        /// Distinct from haXferAddToSendList and haGetXferSendList: this one passes a whole string
        /// with a flag in one call.
        /// </summary>
        [DispId(117)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haXferSendList([MarshalAs(UnmanagedType.BStr)] string pszPtr, int lFlag);
        
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetXferDirectory(int lDirection);
        
        /// <summary>
        /// lIndex here is an int, while the drop-list reader haGetXferDropList takes a short index.
        /// </summary>
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetXferSendList(int lIndex);
        
        /// <summary>
        /// Returns the details string for a key; haSetConnectionDetails writes it with the key
        /// first and the BSTR second.
        /// </summary>
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetConnectionDetails(int hCnctKey);
        
        /// <summary>
        /// Both return an int of the same type as hCnctKey, so either result can go to
        /// haSetCurrentConnection.
        /// </summary>
        [DispId(49)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetCurrentConnection();
        
        [DispId(50)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetDefaultConnection();
        
        /// <summary>
        /// The short index (VT_I2) is shared with haSelectDialingPrefix and haSetDialingPrefix.
        /// </summary>
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetDialingPrefix(short nIndex);
        
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetPortType();
        
        /// <summary>
        /// The getter returns an int, while haSetRingsForAnswer takes a short, so writing back a
        /// value read here needs a cast in C#.
        /// </summary>
        [DispId(53)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetRingsForAnswer();
        
        [DispId(54)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSelectDialingPrefix(short nIndex);
        
        /// <summary>
        /// Key first, details second; the reverse of haSetDestination and haSetAreaCode, which put
        /// the index last.
        /// </summary>
        [DispId(55)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetConnectionDetails(int hCnctKey, [MarshalAs(UnmanagedType.BStr)] string pszDetails);
        
        [DispId(56)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetCurrentConnection(int hCnctKey);
        
        /// <summary>
        /// Index first, then the prefix text; haSelectDialingPrefix chooses among the same indexes
        /// without changing them.
        /// </summary>
        [DispId(57)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetDialingPrefix(short nIndex, [MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        [DispId(58)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetPortName([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        [DispId(59)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetPortType([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        /// <summary>
        /// One int mode; this code gives no named values for it.
        /// </summary>
        [DispId(60)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetPulseTone(int lMode);
        
        /// <summary>
        /// nCount is a short, so counts above 32767 cannot be passed without overflow in the cast.
        /// </summary>
        [DispId(61)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetRingsForAnswer(short nCount);
        
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetSerNumString();
        
        /// <summary>
        /// Returned as a BSTR; the caller parses any parts it needs.
        /// </summary>
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetVersion();
        
        [DispId(64)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetNameString([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        /// <summary>
        /// Returns all the state bits packed in one int, so a caller tests them with masks.
        /// </summary>
        [DispId(65)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetWindowStateBits();
        
        /// <summary>
        /// The menu command goes as a single BSTR.
        /// </summary>
        [DispId(66)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haMenuString([MarshalAs(UnmanagedType.BStr)] string pszString);
        
        [DispId(67)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetMessageTimer(int lSeconds);
        
        /// <summary>
        /// haSizePhonebook and haSizeSession share the int-mode shape of haSizeHyperACCESS (DispId
        /// 5).
        /// </summary>
        [DispId(68)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSizePhonebook(int lMode);
        
        [DispId(69)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSizeSession(int lMode);
        
        [DispId(70)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haClearOutputBuffer();
        
        /// <summary>
        /// Same two optional VARIANT parameters as haTypeText (DispId 2), with the same lack of
        /// type checking.
        /// </summary>
        [DispId(71)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haTypeLocalText(
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_nSize, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_pszPtr);
        
        [DispId(72)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWaitForOutputDone(int lTimeout);
        
        /// <summary>
        /// All four int arguments are required and in a fixed order: the mode, the count, the
        /// timeout to the first character and the timeout between characters; the result is a BSTR.
        /// </summary>
        [DispId(73)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetInput(int lMode, int lCount, int lStartTimeout, int lCharTimeout);
        
        [DispId(74)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haCloseSession();
        
        /// <summary>
        /// Takes a name and returns an int; haGetSession, haGetOpenSession and haSetSession use int
        /// session values of the same type.
        /// </summary>
        [DispId(75)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haCreateNewSession([MarshalAs(UnmanagedType.BStr)] string pszName);
        
        /// <summary>
        /// The index is a short (VT_I2), while haSetSession takes an int, so a value from here
        /// passes to it without a cast.
        /// </summary>
        [DispId(76)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetOpenSession(short nIndex);
        
        [DispId(77)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetSession();
        
        [DispId(78)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetSessionName();
        
        /// <summary>
        /// hSession is a plain int; nothing on the .NET side checks that it came from haGetSession
        /// or haGetOpenSession.
        /// </summary>
        [DispId(79)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetSession(int hSession);
        
        [DispId(80)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haClearXferDropList();
        
        /// <summary>
        /// Reads the drop list by a short index, unlike the int index of haGetXferSendList.
        /// </summary>
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetXferDropList(short nIndex);
        
        /// <summary>
        /// DispId 111; sends whatever is on the drop list, with a required int flag.
        /// </summary>
        [DispId(111)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haXferDropSend(int lFlag);
        
        /// <summary>
        /// Both parameters are typed object despite their l prefixes, so C# accepts any value and
        /// the VARIANT marshaler decides how it is sent; either may be omitted.
        /// </summary>
        [DispId(82)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haCaptureBegin(
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_lMode, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_lAppend);
        
        /// <summary>
        /// Capture to file and capture to printer each have a begin and a control member that take
        /// int selectors.
        /// </summary>
        [DispId(83)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haCaptureControl(int lFunction);
        
        [DispId(84)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haCaptureToPrinterBegin(int lMode, int lMethod);
        
        [DispId(85)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haCaptureToPrinterControl(int lFunction);
        
        /// <summary>
        /// The file name getters below each return a BSTR and have a setter taking one BSTR.
        /// </summary>
        [DispId(86)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetCaptureFileName();
        
        [DispId(87)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetLogFileName();
        
        [DispId(88)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetPrinterStatus();
        
        [DispId(89)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetCaptureFileName([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        [DispId(90)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetLogFileName([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        /// <summary>
        /// haSetLogonTask and haWriteLogEntry each send one BSTR and return an int.
        /// </summary>
        [DispId(91)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetLogonTask([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        [DispId(92)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWriteLogEntry([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        [DispId(93)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetLearnFileName();
        
        /// <summary>
        /// lCmd is one int command; haSetLearnFileName and haGetLearnFileName handle the file it
        /// relates to.
        /// </summary>
        [DispId(94)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haLearnControl(int lCmd);
        
        [DispId(95)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetLearnFileName([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        /// <summary>
        /// haGetDisplay returns the int mode that haSetDisplay (DispId 100) takes.
        /// </summary>
        [DispId(96)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetDisplay();
        
        /// <summary>
        /// The short index goes as VT_I2, and the entry comes back as one string.
        /// </summary>
        [DispId(97)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetPhonebookEntry(short nIndex);
        
        /// <summary>
        /// Both take no arguments, so which phonebook they act on is left to the server.
        /// </summary>
        [DispId(98)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haReloadPhonebook();
        
        [DispId(99)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSavePhonebook();
        
        [DispId(100)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetDisplay(int lMode);
        
        /// <summary>
        /// Returns the name as a BSTR; haSetEmulator (DispId 105) sends a name back.
        /// </summary>
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetEmulator();
        
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetSelectedText();
        
        /// <summary>
        /// Row, column, then a character count; haSetCursorPosition and the cursor getters use the
        /// same row and column ints, with bases the server defines.
        /// </summary>
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetTextFromScreen(int lRow, int lCol, int lCount);
        
        [DispId(104)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetCursorPosition(int lRow, int lCol);
        
        /// <summary>
        /// DispIds 107, 105, 116, 108 and 109 are declared out of order here; the ids still match
        /// each method.
        /// </summary>
        [DispId(107)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetEcho(int lEcho);
        
        [DispId(105)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetEmulator([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        [DispId(116)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetLocalDisplay(int lFlag);
        
        [DispId(108)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetLocalEcho(int lEcho);
        
        /// <summary>
        /// lStrip is an int rather than a bool, so any non-zero value reaches the server unchanged.
        /// </summary>
        [DispId(109)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetStripTo7Bits(int lStrip);
        
        /// <summary>
        /// fRestrict is a bool and goes as VARIANT_BOOL; haRestrictMenusAll (DispId 192) has the
        /// same signature.
        /// </summary>
        [DispId(120)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haRestrictMenus(bool fRestrict);
        
        /// <summary>
        /// Returns a BSTR, while haMessageBox (DispId 139) has the same three parameters and
        /// returns an int.
        /// </summary>
        [DispId(121)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haDialogBox(
                        [MarshalAs(UnmanagedType.BStr)] string pszTitle, 
                        [MarshalAs(UnmanagedType.BStr)] string pszMessage, 
                        int lButtons);
        
        /// <summary>
        /// Return the cursor row and column as separate ints, the same coordinates that
        /// haSetCursorPosition sets.
        /// </summary>
        [DispId(122)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetCursorRow();
        
        [DispId(123)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetCursorColumn();
        
        /// <summary>
        /// The ASCII settings from DispId 124 to 138 form get and set pairs of single ints;
        /// haSetAsciiLineDelay (132) is declared before its getter (133).
        /// </summary>
        [DispId(124)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetAsciiFlags();
        
        [DispId(125)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetAsciiOutputTabSpaces();
        
        [DispId(126)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetAsciiCharDelay();
        
        [DispId(127)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetAsciiInputTabSpaces();
        
        [DispId(128)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetAsciiCharDelay(int lDelay);
        
        [DispId(129)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetAsciiFlags(int lFlags);
        
        [DispId(130)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetAsciiInputTabSpaces(int lSpaces);
        
        [DispId(131)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetAsciiOutputTabSpaces(int lSpaces);
        
        [DispId(132)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetAsciiLineDelay(int lDelay);
        
        [DispId(133)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetAsciiLineDelay();
        
        /// <summary>
        /// Returns an int, while haFindConnectionTypeDevices (DispId 35) returns a string for the
        /// same kind of flag.
        /// </summary>
        [DispId(134)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFindConnectionType(int lFindFlag);
        
        [DispId(135)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetConnectionTypeName();
        
        [DispId(136)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetConnectionTypeFlags();
        
        [DispId(137)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetAsciiWaitForChar();
        
        /// <summary>
        /// lChar is an int, so the character is sent by its numeric value rather than as a string.
        /// </summary>
        [DispId(138)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetAsciiWaitForChar(int lChar);
        
        [DispId(139)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haMessageBox(
                        [MarshalAs(UnmanagedType.BStr)] string pszTitle, 
                        [MarshalAs(UnmanagedType.BStr)] string pszMessage, 
                        int lButtons);
        
        /// <summary>
        /// Takes no arguments and returns the server's last error as an int; its meaning is the
        /// server's.
        /// </summary>
        [DispId(140)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetLastError();
        
        /// <summary>
        /// The prompt is required; the pause and the timeout are optional VARIANTs, so either may
        /// be left out. haWaitForMultiPrompt (DispId 144) takes both as required ints instead.
        /// </summary>
        [DispId(141)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWaitForPrompt(
                        [MarshalAs(UnmanagedType.BStr)] string pszPrompt, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_lPause, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_lTimeout);
        
        /// <summary>
        /// Text is added one prompt per call; haClearMultiPrompt takes no arguments, and
        /// haWaitForMultiPrompt takes no prompt text.
        /// </summary>
        [DispId(142)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haAddMultiPrompt([MarshalAs(UnmanagedType.BStr)] string pszPrompt);
        
        [DispId(143)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haClearMultiPrompt();
        
        [DispId(144)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWaitForMultiPrompt(int lPause, int lTimeout);
        
        /// <summary>
        /// The string is required and the timeout is an optional VARIANT, as in haWaitForPrompt.
        /// </summary>
        [DispId(145)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haWaitForString(
                        [MarshalAs(UnmanagedType.BStr)] string pszString, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_lTimeout);
        
        [DispId(146)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haTypeKey([MarshalAs(UnmanagedType.BStr)] string pszPtr);
        
        /// <summary>
        /// The BSTR goes to the server, and the result comes back marshaled as IDispatch into an
        /// object, so the caller reaches its members late-bound, through dynamic or reflection.
        /// </summary>
        [DispId(147)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object haCreateObject([MarshalAs(UnmanagedType.BStr)] string pszProgID);
        
        /// <summary>
        /// haAbortOnError and haIgnoreCase each take one optional VARIANT, so each can be called
        /// with no argument.
        /// </summary>
        [DispId(148)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haAbortOnError([Optional()] [MarshalAs(UnmanagedType.Struct)] object v_fEnable);
        
        [DispId(149)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haIgnoreCase([Optional()] [MarshalAs(UnmanagedType.Struct)] object v_lBool);
        
        /// <summary>
        /// Name and mode are both BSTRs. The int it returns has the same type as the handle taken
        /// by haFileClose, haFileWrite, haFileRead and the other handle members, so a caller opens
        /// first and passes that value to them.
        /// </summary>
        [DispId(150)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileOpen([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string mode);
        
        [DispId(151)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileClose(int handle);
        
        [DispId(152)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileDelete([MarshalAs(UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// buffer is a required VARIANT, unlike the optional length of haFileRead, so C# passes any
        /// object that the VARIANT marshaler can convert.
        /// </summary>
        [DispId(153)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileWrite(int handle, [MarshalAs(UnmanagedType.Struct)] object buffer);
        
        /// <summary>
        /// The length is optional, and the data comes back as a BSTR string rather than as a byte
        /// array.
        /// </summary>
        [DispId(154)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haFileRead(
                        int handle, 
                        [Optional()] [MarshalAs(UnmanagedType.Struct)] object v_length);
        
        /// <summary>
        /// haFileGetChar and haFilePutChar move one character as an int.
        /// </summary>
        [DispId(155)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileGetChar(int handle);
        
        [DispId(156)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFilePutChar(int handle, int ch);
        
        [DispId(157)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileGetPos(int handle);
        
        /// <summary>
        /// Three required ints: handle, offset, then origin; haFileGetPos returns the position as
        /// an int.
        /// </summary>
        [DispId(158)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileSetPos(int handle, int offset, int origin);
        
        [DispId(159)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileFlush(int handle);
        
        /// <summary>
        /// Returns bool, converted from the VARIANT result, the only member of IHAScript with a
        /// bool return.
        /// </summary>
        [DispId(160)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool haFileExists([MarshalAs(UnmanagedType.BStr)] string filename);
        
        [DispId(161)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileCreateDir([MarshalAs(UnmanagedType.BStr)] string pathname);
        
        [DispId(162)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileRemoveDir([MarshalAs(UnmanagedType.BStr)] string pathname);
        
        /// <summary>
        /// Takes a path rather than a handle, so the file need not be open.
        /// </summary>
        [DispId(163)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileGetSize([MarshalAs(UnmanagedType.BStr)] string pathname);
        
        [DispId(164)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetCurrentDir([MarshalAs(UnmanagedType.BStr)] string pathname);
        
        [DispId(165)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetCurrentDir();
        
        /// <summary>
        /// The existing name comes first and the new name second; swapping them changes which file
        /// is read.
        /// </summary>
        [DispId(166)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haFileCopy(
                        [MarshalAs(UnmanagedType.BStr)] string existingFilename, 
                        [MarshalAs(UnmanagedType.BStr)] string newFilename);
        
        [DispId(167)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haTypeTextEx([MarshalAs(UnmanagedType.BStr)] string @string);
        
        [DispId(168)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetActiveTab([MarshalAs(UnmanagedType.BStr)] string pszTabName);
        
        [DispId(169)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSpawnScript([MarshalAs(UnmanagedType.BStr)] string pszName);
        
        [DispId(170)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haImportEntry([MarshalAs(UnmanagedType.BStr)] string pszName);
        
        /// <summary>
        /// The idx parameter is the last argument in every destination, area code, country code and
        /// TAPI translation member, whether getter or setter.
        /// </summary>
        [DispId(171)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetDestination(int idx);
        
        [DispId(172)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetDestination([MarshalAs(UnmanagedType.BStr)] string destination, int idx);
        
        [DispId(173)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haQueryAreaCode(int idx);
        
        [DispId(174)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetAreaCode([MarshalAs(UnmanagedType.BStr)] string areaCode, int idx);
        
        [DispId(175)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haQueryCountryCode(int idx);
        
        /// <summary>
        /// iCC is an int country code followed by the idx slot; haQueryCountryCode reads it back as
        /// an int.
        /// </summary>
        [DispId(176)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetCountryCode(int iCC, int idx);
        
        [DispId(177)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haQueryTapiTranslation(int idx);
        
        /// <summary>
        /// fTranslate is an int, not a bool, so the flag goes as VT_I4; haQueryTapiTranslation
        /// returns it as an int.
        /// </summary>
        [DispId(178)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetTapiTranslation(int fTranslate, int idx);
        
        [DispId(179)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetXferStatus2();
        
        /// <summary>
        /// aUserDefined selects which set of values to read; the setters take the new value first
        /// and the same bool second.
        /// </summary>
        [DispId(180)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetTerminalRows(bool aUserDefined);
        
        [DispId(181)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetTerminalColumns(bool aUserDefined);
        
        [DispId(182)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetTerminalRows(int aRows, bool aUserDefined);
        
        [DispId(183)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetTerminalColumns(int aCols, bool aUserDefined);
        
        [DispId(184)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string haGetFontFace();
        
        [DispId(185)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haGetFontSize();
        
        /// <summary>
        /// haQueryFontBold and haQueryFontIBMCharSet return ints, while haSetFontBold and
        /// haSetFontIBMCharSet take bools, so a value read must be turned into a bool before it is
        /// written back.
        /// </summary>
        [DispId(186)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haQueryFontBold();
        
        [DispId(187)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haQueryFontIBMCharSet();
        
        [DispId(188)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetFontFace([MarshalAs(UnmanagedType.BStr)] string aFace);
        
        /// <summary>
        /// The point size is a single int; haGetFontSize returns the same int.
        /// </summary>
        [DispId(189)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetFontSize(int aPointSize);
        
        [DispId(190)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetFontBold(bool aBold);
        
        [DispId(191)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haSetFontIBMCharSet(bool aOem);
        
        /// <summary>
        /// Same signature as haRestrictMenus (DispId 120), with a separate DispId.
        /// </summary>
        [DispId(192)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int haRestrictMenusAll(bool fRestrict);
    }

    /// <summary>
    /// The outgoing interface: the server calls a sink through IDispatch::Invoke with DispIds 1 to
    /// 6, and every member takes no arguments and returns nothing.
    /// </summary>
    [ComImport, Guid("DA48AE40-87F4-11CF-AE76-00AA0030EBC8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface IHAScriptEvents
    {
        /// <summary>
        /// DispId 1; Init is raised to .NET through the IHAScriptEvents_Event.Init event and its
        /// delegate.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Init();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTransferBegin();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTransferEnd();
        /// <summary>
        /// OnBeforeConnect, OnAfterConnect and OnDisconnect are DispIds 4, 5 and 6; their handlers
        /// take no arguments, so any detail must be read back through IHAScript.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnBeforeConnect();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAfterConnect();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDisconnect();
    }

    /// <summary>
    /// The application-level interface; HyperACCESS below carries the same Guid, so new
    /// HyperACCESS() gives an object whose members are these.
    /// </summary>
    [ComImport, Guid("5178CCE2-AAEF-11CE-AE75-00AA0030EBC8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface IHyperACCESS
    {
        /// <summary>
        /// The name goes as a BSTR, and the result comes back as IDispatch in an object. Casting it
        /// to HAScript or IHAScript makes the runtime query for the IHAScript Guid, and the cast
        /// fails with InvalidCastException if the object does not answer it.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object haInitialize([MarshalAs(UnmanagedType.BStr)] string lpctstrName);
    }

    /// <summary>
    /// Each delegate takes no arguments and returns void, matching its IHAScriptEvents member;
    /// ComVisible(false) keeps it out of COM.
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

    /// <summary>
    /// The .NET side of IHAScriptEvents: one event per member, each typed by its delegate above.
    /// The runtime hands += and -= on a session to the provider named here, which advises a sink
    /// on the session's connection point.
    /// </summary>
    [ComEventInterface(typeof(IHAScriptEvents), typeof(IHAScriptEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IHAScriptEvents_Event
    {
        /// <summary>
        /// Each event here matches the member of IHAScriptEvents with the same name, and uses the
        /// delegate declared above for it.
        /// </summary>
        event IHAScriptEvents_InitEventHandler Init;
        event IHAScriptEvents_OnTransferBeginEventHandler OnTransferBegin;
        event IHAScriptEvents_OnTransferEndEventHandler OnTransferEnd;
        event IHAScriptEvents_OnBeforeConnectEventHandler OnBeforeConnect;
        event IHAScriptEvents_OnAfterConnectEventHandler OnAfterConnect;
        event IHAScriptEvents_OnDisconnectEventHandler OnDisconnect;
    }

    /// <summary>
    /// What callers use for a session: the IHAScript Guid, so a cast succeeds on any object that
    /// answers IHAScript, and new HAScript() creates HAScriptClass.
    /// </summary>
    [ComImport, Guid("7DEDFB80-7040-11CF-AE76-00AA0030EBC8"), CoClass(typeof(HAScriptClass))]
    public interface HAScript : IHAScript, IHAScriptEvents_Event
    {
    }

    /// <summary>
    /// What callers use for the application object; new HyperACCESS() creates HyperACCESSClass.
    /// </summary>
    [ComImport, Guid("5178CCE2-AAEF-11CE-AE75-00AA0030EBC8"), CoClass(typeof(HyperACCESSClass))]
    public interface HyperACCESS : IHyperACCESS
    {
    }
}
