/*
 * Runs each job through HyperACCESS and HAScript the way a caller would: attaching, connecting,
 * typing and reading the screen, transfers, settings, script files, message boxes and event order.
 * Attach is the shared setup, which EventProviderTests also uses. It starts the automation server,
 * asks HyperACCESS for a named session and casts the result to HAScript. The methods return int
 * status codes, which the tests compare against HA_CONSTANTS values.
 */
namespace hawin32.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using hawin32.Stubs;
    using Xunit;

    /// <summary>
    /// One test a job, through the library as a caller uses it, against the stand-in server.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Cast once to int, because the session methods return plain int status codes.
        /// </summary>
        private const int OK = (int) HA_CONSTANTS.HA_ERR_OK;

        /// <summary>
        /// The result of haInitialize is cast to HAScript, so a caller gets the typed session
        /// interface directly.
        /// </summary>
        internal static HAScript Attach(string name)
        {
            AutomationServer.Start();
            return (HAScript) new HyperACCESS().haInitialize(name);
        }

        [Fact]
        public void AttachGivesASessionOfTheName()
        {
            Assert.Equal("Attached", Attach("Attached").haGetSessionName());
        }

        [Fact]
        public void NewHAScriptCreatesASession()
        {
            AutomationServer.Start();
            // Creates the session object directly rather than through haInitialize. Its name comes
            // from haCreateNewSession instead.
            HAScript session = new HAScript();
            Assert.Equal(OK, session.haCreateNewSession("Direct"));
            Assert.Equal("Direct", session.haGetNameString());
        }

        [Fact]
        public void ConnectionControl()
        {
            HAScript session = Attach("Connection");
            Assert.Equal(OK, session.haConnectSession((int) HA_CONSTANTS.HA_CNCT_STANDARD));
            Assert.Equal((int) HA_CONSTANTS.HA_CONNECTED, session.haGetConnectionStatus());
            // The wait succeeds at once because the status already matches. The same call after
            // the disconnect waits for the other state.
            Assert.Equal(OK, session.haWaitForConnection((int) HA_CONSTANTS.HA_CONNECTED, 1000));
            Assert.Equal(OK, session.haDisconnectSession());
            Assert.Equal(OK, session.haWaitForConnection((int) HA_CONSTANTS.HA_DISCONNECTED, 1000));
        }

        [Fact]
        public void TypedTextComesBackToWaitsAndTheScreen()
        {
            HAScript session = Attach("Terminal");
            session.haConnectSession(0);
            // The named argument skips the first optional parameter and leaves it at its default.
            Assert.Equal(OK, session.haTypeText(v_pszPtr: "login: guest\r\n"));
            // The count of 3 means only "pas" reaches the terminal. That is why the wait for
            // "password" times out and the second row reads "pas".
            Assert.Equal(OK, session.haTypeText(3, "password"));
            Assert.Equal(OK, session.haWaitForString("guest", 1000));
            // No timeout is passed, so the optional default is used, and the call must return
            // HA_ERR_TIMED_OUT instead of throwing.
            Assert.Equal((int) HA_CONSTANTS.HA_ERR_TIMED_OUT, session.haWaitForString("password"));
            // Row 0 holds "login: guest", and "login: " is seven characters, so column 7 with
            // length 5 gives "guest". The \r\n sent earlier moves the later text onto row 1.
            Assert.Equal("guest", session.haGetTextFromScreen(0, 7, 5));
            // Asking for 80 characters gives only "pas", so the text comes back without padding to
            // the requested length.
            Assert.Equal("pas", session.haGetTextFromScreen(1, 0, 80));
        }

        [Fact]
        public void SendFiresTransferBeginThenEnd()
        {
            HAScript session = Attach("Transfer");
            List<string> fired = new List<string>();
            IHAScriptEvents_Event events = ComEventRouting.Attach<IHAScriptEvents_Event>(session);
            events.OnTransferBegin += () => fired.Add("begin");
            events.OnTransferEnd += () => fired.Add("end");
            Assert.Equal(OK, session.haXferSend("upload.txt", 0));
            // Assert.Equal on sequences checks order, so begin must fire before end, and each
            // exactly once.
            Assert.Equal(new[] { "begin", "end" }, fired);
        }

        [Fact]
        public void SettingsComeBackFromTheirGetters()
        {
            HAScript session = Attach("Settings");
            session.haSetPortName("ttyS1");
            session.haSetBaudRate(19200);
            session.haSetDialingPrefix(2, "9,");
            session.haSetTerminalRows(48, true);
            Assert.Equal("ttyS1", session.haGetPortName());
            Assert.Equal(19200, session.haGetBaudRate());
            Assert.Equal("9,", session.haGetDialingPrefix(2));
            // A prefix slot that was never set reads back as an empty string, not as another
            // slot's value.
            Assert.Equal("", session.haGetDialingPrefix(3));
            Assert.Equal(48, session.haGetTerminalRows(true));
            // The boolean selects a separate value, so rows set with true read back as 0 when read
            // with false.
            Assert.Equal(0, session.haGetTerminalRows(false));
        }

        [Fact]
        public void ScriptFileWrittenReadsBack()
        {
            HAScript session = Attach("Files");
            // A random file name in the temp folder keeps runs from colliding. The file is deleted
            // only if the test reaches its last line.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            int handle = session.haFileOpen(path, "w");
            Assert.Equal(OK, session.haFileWrite(handle, "first line"));
            // The byte overload appends raw bytes right after the text, which the second read
            // expects as "!" with no line break between them.
            Assert.Equal(OK, session.haFileWrite(handle, new byte[] { 0x21 }));
            Assert.Equal(OK, session.haFileClose(handle));
            Assert.True(session.haFileExists(path));
            handle = session.haFileOpen(path, "r");
            // Reads exactly five characters. The read without a count then returns the rest of the
            // file, " line!".
            Assert.Equal("first", session.haFileRead(handle, 5));
            Assert.Equal(" line!", session.haFileRead(handle));
            Assert.Equal(OK, session.haFileClose(handle));
            // A handle that is already closed is rejected with HA_ERR_BAD_HANDLE instead of
            // throwing.
            Assert.Equal((int) HA_CONSTANTS.HA_ERR_BAD_HANDLE, session.haFileClose(handle));
            Assert.Equal(OK, session.haFileDelete(path));
        }

        [Fact]
        public void MessageBoxAnswers()
        {
            // Expects the answer 1 for a box shown with the HA_MB_OK style.
            Assert.Equal(1, Attach("Message").haMessageBox("Title", "Message", (int) HA_CONSTANTS.HA_MB_OK));
        }

        [Fact]
        public void EachEventReachesItsHandler()
        {
            HAScript session = Attach("Events");
            List<string> fired = new List<string>();
            IHAScriptEvents_Event events = ComEventRouting.Attach<IHAScriptEvents_Event>(session);
            events.Init += () => fired.Add("Init");
            events.OnBeforeConnect += () => fired.Add("OnBeforeConnect");
            events.OnAfterConnect += () => fired.Add("OnAfterConnect");
            events.OnTransferBegin += () => fired.Add("OnTransferBegin");
            events.OnTransferEnd += () => fired.Add("OnTransferEnd");
            events.OnDisconnect += () => fired.Add("OnDisconnect");
            // Opening, connecting, sending text and disconnecting must raise each event exactly
            // once, in the order the assertion lists, with haTextSend producing the two transfer
            // events.
            session.haOpenSession("Events");
            session.haConnectSession(0);
            session.haTextSend("notes.txt");
            session.haDisconnectSession();
            Assert.Equal(new[] { "Init", "OnBeforeConnect", "OnAfterConnect", "OnTransferBegin", "OnTransferEnd", "OnDisconnect" }, fired);
        }
    }
}
