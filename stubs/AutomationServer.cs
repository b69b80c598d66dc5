// Stand-in for the terminal program's automation server, which can't be had on this machine. Start()
// registers class objects for HAScriptClass's and HyperACCESSClass's CLSIDs with the COM activation
// stand-in (libole32.so, from ole32.c), as the real program does when it starts.
namespace hawin32.Stubs
{
    using System;
    using System.Runtime.InteropServices;

    public static class AutomationServer
    {
        private static bool started;

        public static void Start()
        {
            if (started)
            {
                return;
            }
            Register(typeof(HyperACCESSClass).GUID, () => new ApplicationObject());
            Register(typeof(HAScriptClass).GUID, () => new SessionObject(""));
            started = true;
        }

        private static void Register(Guid clsid, Func<object> create)
        {
            int cookie;
            Marshal.ThrowExceptionForHR(CoRegisterClassObject(ref clsid, new ClassObject(create), 4, 1, out cookie));
        }

        /// <summary>
        /// The pointer that the server hands out for obj: wrapped in a native object of its own
        /// identity, so the caller gets a real RCW and not the managed object itself.
        /// </summary>
        internal static IntPtr Wrap(object obj)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(obj);
            IntPtr wrapped;
            int hr = StubWrapUnknown(unknown, out wrapped);
            Marshal.Release(unknown);
            Marshal.ThrowExceptionForHR(hr);
            return wrapped;
        }

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(ref Guid rclsid, [MarshalAs(UnmanagedType.IUnknown)] object pUnk, int dwClsContext, int flags, out int lpdwRegister);

        [DllImport("ole32.dll")]
        private static extern int StubWrapUnknown(IntPtr inner, out IntPtr wrapped);
    }

    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory
    {
        [PreserveSig]
        int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject);
        [PreserveSig]
        int LockServer(bool fLock);
    }

    public sealed class ClassObject : IClassFactory
    {
        private readonly Func<object> create;

        public ClassObject(Func<object> create)
        {
            this.create = create;
        }

        public int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject)
        {
            IntPtr wrapped = AutomationServer.Wrap(this.create());
            int hr = Marshal.QueryInterface(wrapped, ref riid, out ppvObject);
            Marshal.Release(wrapped);
            return hr;
        }

        public int LockServer(bool fLock)
        {
            return 0;
        }
    }

    /// <summary>
    /// The server's side of IHyperACCESS: same Guid and slot order, returning the session pointer
    /// itself (Mono can't hand a managed object back through an IDispatch return).
    /// </summary>
    [ComImport, Guid("5178CCE2-AAEF-11CE-AE75-00AA0030EBC8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IApplicationServer
    {
        [PreserveSig]
        IntPtr haInitialize([MarshalAs(UnmanagedType.BStr)] string lpctstrName);
    }

    /// <summary>
    /// The application object: each haInitialize hands out a new session of that name.
    /// </summary>
    public sealed class ApplicationObject : IApplicationServer
    {
        public IntPtr haInitialize(string lpctstrName)
        {
            return AutomationServer.Wrap(new SessionObject(lpctstrName));
        }
    }
}
