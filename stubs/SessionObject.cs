// Stand-in for a session of the terminal program's automation server (see AutomationServer.cs).
// Plain behaviour, just enough that each job gives a result computed from its input: a name,
// stored settings, a connection, a loopback line onto a screen, transfers that fire their events,
// script file functions done with System.IO, and message boxes printed on standard output.
namespace hawin32.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;

    /// <summary>
    /// The server's side of IConnectionPointContainer: same Guid and slot order, handing out the
    /// connection point's pointer itself.
    /// </summary>
    [ComImport, Guid("B196B284-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConnectionPointContainerServer
    {
        void EnumConnectionPoints(out IntPtr ppEnum);
        void FindConnectionPoint(ref Guid riid, out IntPtr ppCP);
    }

    /// <summary>
    /// Keeps the advised sinks by cookie and fires their IHAScriptEvents members.
    /// </summary>
    public sealed class EventConnectionPoint : IConnectionPoint
    {
        private readonly SortedDictionary<int, IHAScriptEvents> sinks = new SortedDictionary<int, IHAScriptEvents>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (IHAScriptEvents) pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No sink is advised with this cookie.", unchecked((int) 0x80040200));
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(IHAScriptEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            // This throws here, while a COM connection point hands back the container that gave it
            // out.
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        internal void Fire(Action<IHAScriptEvents> member)
        {
            foreach (IHAScriptEvents sink in this.sinks.Values.ToList())
            {
                member(sink);
            }
        }
    }

    public sealed class SessionObject : IHAScript, IConnectionPointContainerServer
    {
        private const int OK = (int) HA_CONSTANTS.HA_ERR_OK;
        private const int TimedOut = (int) HA_CONSTANTS.HA_ERR_TIMED_OUT;
        private static readonly Encoding Bytes = Encoding.GetEncoding(28591);

        private readonly EventConnectionPoint events = new EventConnectionPoint();
        private readonly Dictionary<string, object> settings = new Dictionary<string, object>();
        private readonly List<string> screen = new List<string> { "" };
        private readonly StringBuilder received = new StringBuilder();
        private readonly StringBuilder input = new StringBuilder();
        private readonly List<string> prompts = new List<string>();
        private readonly List<string> sendList = new List<string>();
        private readonly Dictionary<int, FileStream> files = new Dictionary<int, FileStream>();
        private string name;
        private int status = (int) HA_CONSTANTS.HA_NOTSTARTED;
        private int lastHandle;

        public SessionObject(string name)
        {
            this.name = name;
        }

        public void EnumConnectionPoints(out IntPtr ppEnum)
        {
            // This throws here, while a COM connection point container hands out an enumerator
            // over its connection points.
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IntPtr ppCP)
        {
            if (riid != typeof(IHAScriptEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", unchecked((int) 0x80040200));
            }
            ppCP = AutomationServer.Wrap(this.events);
        }

        // Name

        public int haOpenSession(string pszName) { return this.Open(pszName); }
        public int haCreateNewSession(string pszName) { return this.Open(pszName); }
        public int haSetNameString(string pszPtr) { this.name = pszPtr; return OK; }
        public string haGetNameString() { return this.name; }
        public string haGetSessionName() { return this.name; }

        private int Open(string sessionName)
        {
            this.name = sessionName;
            this.events.Fire(sink => sink.Init());
            return OK;
        }

        // Settings: a haSetX call and its haGetX or haQueryX share one stored value, per index where
        // both take one.

        private int Store(object value, object index = null, [CallerMemberName] string member = null)
        {
            this.settings[Key(member, index)] = value;
            return OK;
        }

        private int Number(object index = null, [CallerMemberName] string member = null)
        {
            object value;
            return this.settings.TryGetValue(Key(member, index), out value) ? Convert.ToInt32(value) : 0;
        }

        private string Text(object index = null, [CallerMemberName] string member = null)
        {
            object value;
            return this.settings.TryGetValue(Key(member, index), out value) ? (string) value : "";
        }

        private static string Key(string member, object index)
        {
            return member.Substring(member.StartsWith("haQuery") ? 7 : 5) + "/" + index;
        }

        public int haSetRuntimeValue(int lValue, string pszBuffer) { return this.Store(pszBuffer, lValue); }
        public string haGetRuntimeValue(int lValue, object v_fPrompt) { return this.Text(lValue); }
        public int haSetSessionDataString(short nIndex, string pszPtr) { return this.Store(pszPtr, nIndex); }
        public string haGetSessionDataString(short nIndex) { return this.Text(nIndex); }
        public int haSetBaudRate(int lSpeed) { return this.Store(lSpeed); }
        public int haGetBaudRate() { return this.Number(); }
        public int haSetPortMode(int lMode) { return this.Store(lMode); }
        public int haGetPortMode() { return this.Number(); }
        public int haSetPortName(string pszPtr) { return this.Store(pszPtr); }
        public string haGetPortName() { return this.Text(); }
        public int haSetPortType(string pszPtr) { return this.Store(pszPtr); }
        public string haGetPortType() { return this.Text(); }
        public int haSetXferDirectory(int lDirection, string pszPtr) { return this.Store(pszPtr, lDirection); }
        public string haGetXferDirectory(int lDirection) { return this.Text(lDirection); }
        public int haSetXferParameters(int lParams) { return this.Store(lParams); }
        public int haGetXferParameters() { return this.Number(); }
        public int haSetXferProtocol(int lDirection, int lProtocol) { return this.Store(lProtocol, lDirection); }
        public int haGetXferProtocol(int lDirection) { return this.Number(lDirection); }
        public int haSetConnectionDetails(int hCnctKey, string pszDetails) { return this.Store(pszDetails, hCnctKey); }
        public string haGetConnectionDetails(int hCnctKey) { return this.Text(hCnctKey); }
        public int haSetCurrentConnection(int hCnctKey) { return this.Store(hCnctKey); }
        public int haGetCurrentConnection() { return this.Number(); }
        public int haSetDialingPrefix(short nIndex, string pszPtr) { return this.Store(pszPtr, nIndex); }
        public string haGetDialingPrefix(short nIndex) { return this.Text(nIndex); }
        public int haSetRingsForAnswer(short nCount) { return this.Store(nCount); }
        public int haGetRingsForAnswer() { return this.Number(); }
        public int haSetSession(int hSession) { return this.Store(hSession); }
        public int haGetSession() { return this.Number(); }
        public int haSetCaptureFileName(string pszPtr) { return this.Store(pszPtr); }
        public string haGetCaptureFileName() { return this.Text(); }
        public int haSetLogFileName(string pszPtr) { return this.Store(pszPtr); }
        public string haGetLogFileName() { return this.Text(); }
        public int haSetLearnFileName(string pszPtr) { return this.Store(pszPtr); }
        public string haGetLearnFileName() { return this.Text(); }
        public int haSetDisplay(int lMode) { return this.Store(lMode); }
        public int haGetDisplay() { return this.Number(); }
        public int haSetEmulator(string pszPtr) { return this.Store(pszPtr); }
        public string haGetEmulator() { return this.Text(); }
        public int haSetAsciiCharDelay(int lDelay) { return this.Store(lDelay); }
        public int haGetAsciiCharDelay() { return this.Number(); }
        public int haSetAsciiFlags(int lFlags) { return this.Store(lFlags); }
        public int haGetAsciiFlags() { return this.Number(); }
        public int haSetAsciiInputTabSpaces(int lSpaces) { return this.Store(lSpaces); }
        public int haGetAsciiInputTabSpaces() { return this.Number(); }
        public int haSetAsciiOutputTabSpaces(int lSpaces) { return this.Store(lSpaces); }
        public int haGetAsciiOutputTabSpaces() { return this.Number(); }
        public int haSetAsciiLineDelay(int lDelay) { return this.Store(lDelay); }
        public int haGetAsciiLineDelay() { return this.Number(); }
        public int haSetAsciiWaitForChar(int lChar) { return this.Store(lChar); }
        public int haGetAsciiWaitForChar() { return this.Number(); }
        public int haSetDestination(string destination, int idx) { return this.Store(destination, idx); }
        public string haGetDestination(int idx) { return this.Text(idx); }
        public int haSetAreaCode(string areaCode, int idx) { return this.Store(areaCode, idx); }
        public string haQueryAreaCode(int idx) { return this.Text(idx); }
        public int haSetCountryCode(int iCC, int idx) { return this.Store(iCC, idx); }
        public int haQueryCountryCode(int idx) { return this.Number(idx); }
        public int haSetTapiTranslation(int fTranslate, int idx) { return this.Store(fTranslate, idx); }
        public int haQueryTapiTranslation(int idx) { return this.Number(idx); }
        public int haSetTerminalRows(int aRows, bool aUserDefined) { return this.Store(aRows, aUserDefined); }
        public int haGetTerminalRows(bool aUserDefined) { return this.Number(aUserDefined); }
        public int haSetTerminalColumns(int aCols, bool aUserDefined) { return this.Store(aCols, aUserDefined); }
        public int haGetTerminalColumns(bool aUserDefined) { return this.Number(aUserDefined); }
        public int haSetFontFace(string aFace) { return this.Store(aFace); }
        public string haGetFontFace() { return this.Text(); }
        public int haSetFontSize(int aPointSize) { return this.Store(aPointSize); }
        public int haGetFontSize() { return this.Number(); }
        public int haSetFontBold(bool aBold) { return this.Store(aBold); }
        public int haQueryFontBold() { return this.Number(); }
        public int haSetFontIBMCharSet(bool aOem) { return this.Store(aOem); }
        public int haQueryFontIBMCharSet() { return this.Number(); }

        // Connection

        public int haConnectSession(int nMode) { return this.Connect(); }
        public int haConnectAndDial(int lMode, string pszNumber) { return this.Connect(); }
        public int haGetConnectionStatus() { return this.status; }
        public int haWaitForConnection(int nStatus, int lTimeout) { return nStatus == this.haGetConnectionStatus() ? OK : TimedOut; }

        public int haDisconnectSession()
        {
            this.status = (int) HA_CONSTANTS.HA_DISCONNECTED;
            this.events.Fire(sink => sink.OnDisconnect());
            return OK;
        }

        private int Connect()
        {
            this.events.Fire(sink => sink.OnBeforeConnect());
            this.status = (int) HA_CONSTANTS.HA_CONNECTED;
            this.events.Fire(sink => sink.OnAfterConnect());
            return OK;
        }

        // Terminal: a loopback line. While connected, typed text comes back as received text, onto
        // the screen and into the input buffer.

        public int haTypeText(object v_nSize, object v_pszPtr) { return this.Type(Cut(v_nSize, v_pszPtr)); }
        public int haTypeTextEx(string @string) { return this.Type(@string); }
        public int haTypeKey(string pszPtr) { return this.Type(pszPtr); }
        public int haTypeLocalText(object v_nSize, object v_pszPtr) { return this.Show(Cut(v_nSize, v_pszPtr)); }
        public int haWaitForString(string pszString, object v_lTimeout) { return this.Received(pszString) ? OK : TimedOut; }
        public int haWaitForPrompt(string pszPrompt, object v_lPause, object v_lTimeout) { return this.Received(pszPrompt) ? OK : TimedOut; }
        public int haAddMultiPrompt(string pszPrompt) { this.prompts.Add(pszPrompt); return OK; }
        public int haClearMultiPrompt() { this.prompts.Clear(); return OK; }

        public int haWaitForMultiPrompt(int lPause, int lTimeout)
        {
            int index = this.prompts.FindIndex(this.Received);
            return index < 0 ? TimedOut : index;
        }

        public string haGetTextFromScreen(int lRow, int lCol, int lCount)
        {
            string line = lRow < this.screen.Count ? this.screen[lRow] : "";
            return lCol < line.Length ? line.Substring(lCol, Math.Min(lCount, line.Length - lCol)) : "";
        }

        public string haGetInput(int lMode, int lCount, int lStartTimeout, int lCharTimeout)
        {
            string taken = this.input.ToString(0, Math.Min(lCount, this.input.Length));
            this.input.Remove(0, taken.Length);
            return taken;
        }

        private static string Cut(object size, object text)
        {
            string value = text is Missing ? "" : Convert.ToString(text);
            return size is Missing ? value : value.Substring(0, Math.Min(Convert.ToInt32(size), value.Length));
        }

        private int Type(string text)
        {
            if (this.status == (int) HA_CONSTANTS.HA_CONNECTED)
            {
                this.received.Append(text);
                this.input.Append(text);
                this.Show(text);
            }
            return OK;
        }

        private int Show(string text)
        {
            string[] lines = text.Replace("\r\n", "\n").Split('\r', '\n');
            this.screen[this.screen.Count - 1] += lines[0];
            this.screen.AddRange(lines.Skip(1));
            return OK;
        }

        private bool Received(string text)
        {
            return this.received.ToString().Contains(text);
        }

        // Transfers fire OnTransferBegin, then OnTransferEnd.

        public int haXferSend(string pszName, int lFlag) { return this.Transfer(); }
        public int haXferSendBatch(string pszName, int lFlag) { return this.Transfer(); }
        public int haXferSendList(string pszPtr, int lFlag) { return this.Transfer(); }
        public int haXferSendFromList(object v_fWait) { return this.Transfer(); }
        public int haXferReceive(string pszName, object v_fWait) { return this.Transfer(); }
        public int haXferDropSend(int lFlag) { return this.Transfer(); }
        public int haTextSend(string pszFileName) { return this.Transfer(); }
        public int haXferAddToSendList(string pszName) { this.sendList.Add(pszName); return OK; }
        public string haGetXferSendList(int lIndex) { return lIndex >= 0 && lIndex < this.sendList.Count ? this.sendList[lIndex] : ""; }
        public int haClearXferSendList() { this.sendList.Clear(); return OK; }

        private int Transfer()
        {
            this.events.Fire(sink => sink.OnTransferBegin());
            this.events.Fire(sink => sink.OnTransferEnd());
            return OK;
        }

        // Script file functions, done with System.IO on this machine. Handles are small ints.

        public int haFileOpen(string filename, string mode)
        {
            FileMode fileMode = mode.StartsWith("w") ? FileMode.Create : mode.StartsWith("a") ? FileMode.OpenOrCreate : FileMode.Open;
            FileAccess access = mode.Contains("+") ? FileAccess.ReadWrite : mode.StartsWith("r") ? FileAccess.Read : FileAccess.Write;
            FileStream stream = null;
            int result = Run(() => stream = new FileStream(filename, fileMode, access));
            if (stream == null)
            {
                return result;
            }
            if (mode.StartsWith("a"))
            {
                stream.Seek(0, SeekOrigin.End);
            }
            this.files.Add(++this.lastHandle, stream);
            return this.lastHandle;
        }

        public int haFileClose(int handle)
        {
            return this.WithFile(handle, stream =>
            {
                this.files.Remove(handle);
                stream.Dispose();
                return OK;
            });
        }

        public int haFileWrite(int handle, object buffer)
        {
            return this.WithFile(handle, stream =>
            {
                byte[] bytes = buffer as byte[] ?? Bytes.GetBytes(Convert.ToString(buffer));
                return Run(() => stream.Write(bytes, 0, bytes.Length));
            });
        }

        public string haFileRead(int handle, object v_length)
        {
            FileStream stream;
            if (!this.files.TryGetValue(handle, out stream))
            {
                return "";
            }
            byte[] bytes = new byte[v_length is Missing ? stream.Length - stream.Position : Convert.ToInt32(v_length)];
            return Bytes.GetString(bytes, 0, stream.Read(bytes, 0, bytes.Length));
        }

        public int haFileGetChar(int handle) { return this.WithFile(handle, stream => stream.ReadByte()); }
        public int haFilePutChar(int handle, int ch) { return this.WithFile(handle, stream => Run(() => stream.WriteByte((byte) ch))); }
        public int haFileGetPos(int handle) { return this.WithFile(handle, stream => (int) stream.Position); }
        public int haFileSetPos(int handle, int offset, int origin) { return this.WithFile(handle, stream => Run(() => stream.Seek(offset, (SeekOrigin) origin))); }
        public int haFileFlush(int handle) { return this.WithFile(handle, stream => Run(stream.Flush)); }
        public int haFileDelete(string filename) { return Run(() => File.Delete(filename)); }
        public bool haFileExists(string filename) { return File.Exists(filename) || Directory.Exists(filename); }
        public int haFileCreateDir(string pathname) { return Run(() => Directory.CreateDirectory(pathname)); }
        public int haFileRemoveDir(string pathname) { return Run(() => Directory.Delete(pathname)); }
        public int haFileCopy(string existingFilename, string newFilename) { return Run(() => File.Copy(existingFilename, newFilename)); }
        public int haSetCurrentDir(string pathname) { return Run(() => Directory.SetCurrentDirectory(pathname)); }
        public string haGetCurrentDir() { return Directory.GetCurrentDirectory(); }

        public int haFileGetSize(string pathname)
        {
            int size = 0;
            int result = Run(() => size = (int) new FileInfo(pathname).Length);
            return result == OK ? size : result;
        }

        private int WithFile(int handle, Func<FileStream, int> action)
        {
            FileStream stream;
            return this.files.TryGetValue(handle, out stream) ? action(stream) : (int) HA_CONSTANTS.HA_ERR_BAD_HANDLE;
        }

        private static int Run(Action action)
        {
            try
            {
                action();
                return OK;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                return (int) HA_CONSTANTS.HA_ERR_COMMAND_FAILED;
            }
        }

        // Message boxes print their title and message and answer as if the first button were
        // pressed: OK (1), or Yes (6) for HA_MB_YN.

        public int haMessageBox(string pszTitle, string pszMessage, int lButtons)
        {
            Console.WriteLine(pszTitle + ": " + pszMessage);
            return lButtons == (int) HA_CONSTANTS.HA_MB_YN ? 6 : 1;
        }

        public string haDialogBox(string pszTitle, string pszMessage, int lButtons)
        {
            return this.haMessageBox(pszTitle, pszMessage, lButtons) == 6 ? "Yes" : "OK";
        }

        public string haGetVersion() { return "automation server stand-in"; }
        public object haCreateObject(string pszProgID) { return null; }

        // Everything else answers HA_ERR_OK or "".

        public int haTerminate() { return OK; }
        public int haSizeHyperACCESS(int nMode) { return OK; }
        public int haSleep(int lTime) { return OK; }
        public int haWait(int lTimeout) { return OK; }
        public int haBlockRemoteInput() { return OK; }
        public int haReleaseRemoteInput() { return OK; }
        public int haWaitForActivity(int lTimeout) { return OK; }
        public int haWaitForLines(int nLines, int lTimeout) { return OK; }
        public int haWaitForLull(int lPause, int lTimeout) { return OK; }
        public int haWaitForXfer(int lTimeout) { return OK; }
        public int haGetConnectTime() { return OK; }
        public int haSpawn(string pszName) { return OK; }
        public string haComDriverSpecial(string pszCmd) { return ""; }
        public int haCreateConnection(string pszDetails) { return OK; }
        public int haDeleteConnection(int hCnctKey) { return OK; }
        public string haFindComTypes(int lFindFlag, int lCompatibility) { return ""; }
        public string haFindComTypeDevices(int lFindFlag) { return ""; }
        public int haFindConnection(int lFindFlag) { return OK; }
        public string haFindConnectionTypeDevices(int lFindFlag) { return ""; }
        public int haGetXferFinalStatus() { return OK; }
        public int haGetXferStatus() { return OK; }
        public int haSetAdlOverride(int lFlag) { return OK; }
        public int haGetDefaultConnection() { return OK; }
        public int haSelectDialingPrefix(short nIndex) { return OK; }
        public int haSetPulseTone(int lMode) { return OK; }
        public string haGetSerNumString() { return ""; }
        public int haGetWindowStateBits() { return OK; }
        public int haMenuString(string pszString) { return OK; }
        public int haSetMessageTimer(int lSeconds) { return OK; }
        public int haSizePhonebook(int lMode) { return OK; }
        public int haSizeSession(int lMode) { return OK; }
        public int haClearOutputBuffer() { return OK; }
        public int haWaitForOutputDone(int lTimeout) { return OK; }
        public int haCloseSession() { return OK; }
        public int haGetOpenSession(short nIndex) { return OK; }
        public int haClearXferDropList() { return OK; }
        public string haGetXferDropList(short nIndex) { return ""; }
        public int haCaptureBegin(object v_lMode, object v_lAppend) { return OK; }
        public int haCaptureControl(int lFunction) { return OK; }
        public int haCaptureToPrinterBegin(int lMode, int lMethod) { return OK; }
        public int haCaptureToPrinterControl(int lFunction) { return OK; }
        public int haGetPrinterStatus() { return OK; }
        public int haSetLogonTask(string pszPtr) { return OK; }
        public int haWriteLogEntry(string pszPtr) { return OK; }
        public int haLearnControl(int lCmd) { return OK; }
        public string haGetPhonebookEntry(short nIndex) { return ""; }
        public int haReloadPhonebook() { return OK; }
        public int haSavePhonebook() { return OK; }
        public string haGetSelectedText() { return ""; }
        public int haSetCursorPosition(int lRow, int lCol) { return OK; }
        public int haSetEcho(int lEcho) { return OK; }
        public int haSetLocalDisplay(int lFlag) { return OK; }
        public int haSetLocalEcho(int lEcho) { return OK; }
        public int haSetStripTo7Bits(int lStrip) { return OK; }
        public int haRestrictMenus(bool fRestrict) { return OK; }
        public int haGetCursorRow() { return OK; }
        public int haGetCursorColumn() { return OK; }
        public int haFindConnectionType(int lFindFlag) { return OK; }
        public string haGetConnectionTypeName() { return ""; }
        public int haGetConnectionTypeFlags() { return OK; }
        public int haGetLastError() { return OK; }
        public int haAbortOnError(object v_fEnable) { return OK; }
        public int haIgnoreCase(object v_lBool) { return OK; }
        public int haSetActiveTab(string pszTabName) { return OK; }
        public int haSpawnScript(string pszName) { return OK; }
        public int haImportEntry(string pszName) { return OK; }
        public int haGetXferStatus2() { return OK; }
        public int haRestrictMenusAll(bool fRestrict) { return OK; }
    }
}
