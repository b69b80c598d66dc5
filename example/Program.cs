// Uses the library as a caller would, against the stand-in automation server from stubs/.
namespace hawin32.Example
{
    using System;
    using System.IO;
    using hawin32.Stubs;

    /// <summary>
    /// Registration of the server's class objects comes first because the COM classes used below
    /// are activated through them.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            AutomationServer.Start();

            HyperACCESS application = new HyperACCESS();
            HAScript session = (HAScript) application.haInitialize("Example session");
            Console.WriteLine("session: " + session.haGetSessionName());

            // Handlers are added through the provider returned here rather than through session,
            // which stands in for the runtime's usual event routing.
            IHAScriptEvents_Event events = ComEventRouting.Attach<IHAScriptEvents_Event>(session);
            // Each handler is kept in a local so that the same delegate instance can be removed at
            // the end.
            IHAScriptEvents_InitEventHandler init = () => Console.WriteLine("event: Init");
            IHAScriptEvents_OnBeforeConnectEventHandler beforeConnect = () => Console.WriteLine("event: OnBeforeConnect");
            IHAScriptEvents_OnAfterConnectEventHandler afterConnect = () => Console.WriteLine("event: OnAfterConnect");
            IHAScriptEvents_OnTransferBeginEventHandler transferBegin = () => Console.WriteLine("event: OnTransferBegin");
            IHAScriptEvents_OnTransferEndEventHandler transferEnd = () => Console.WriteLine("event: OnTransferEnd");
            IHAScriptEvents_OnDisconnectEventHandler disconnect = () => Console.WriteLine("event: OnDisconnect");
            events.Init += init;
            events.OnBeforeConnect += beforeConnect;
            events.OnAfterConnect += afterConnect;
            events.OnTransferBegin += transferBegin;
            events.OnTransferEnd += transferEnd;
            events.OnDisconnect += disconnect;

            Console.WriteLine("open: " + session.haOpenSession("Example host"));
            Console.WriteLine("connect: " + session.haConnectSession((int) HA_CONSTANTS.HA_CNCT_STANDARD));
            Console.WriteLine("status: " + session.haGetConnectionStatus());

            session.haTypeText(v_pszPtr: "hello, host\r\n");
            // Text typed while connected loops back as received text, so "host" is found.
            Console.WriteLine("wait for \"host\": " + session.haWaitForString("host", 1000));
            // Row 0 holds "hello, host", exactly 11 characters; the "\r\n" opened an empty row 1.
            Console.WriteLine("screen row 0: " + session.haGetTextFromScreen(0, 0, 11));

            session.haSetBaudRate(9600);
            Console.WriteLine("baud rate: " + session.haGetBaudRate());

            string file = Path.Combine(Path.GetTempPath(), "example-script-file.txt");
            int handle = session.haFileOpen(file, "w");
            session.haFileWrite(handle, "written by a script");
            session.haFileClose(handle);
            // Reopening with "r" starts reading at the beginning of the file written above.
            handle = session.haFileOpen(file, "r");
            Console.WriteLine("file reads back: " + session.haFileRead(handle));
            session.haFileClose(handle);
            Console.WriteLine("send: " + session.haXferSend(file, 0));
            session.haFileDelete(file);

            Console.WriteLine("message box: " + session.haMessageBox("Example", "Done?", (int) HA_CONSTANTS.HA_MB_YN));
            Console.WriteLine("disconnect: " + session.haDisconnectSession());

            events.Init -= init;
            events.OnBeforeConnect -= beforeConnect;
            events.OnAfterConnect -= afterConnect;
            events.OnTransferBegin -= transferBegin;
            events.OnTransferEnd -= transferEnd;
            events.OnDisconnect -= disconnect;
        }
    }
}
