// Stand-in for the .NET Framework runtime's routing of COM events, which Mono lacks: it creates the
// event provider that an event interface's [ComEventInterface] names, with the RCW as its container,
// as the runtime does on the first += on a COM object's event.
namespace hawin32.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComEventRouting
    {
        public static T Attach<T>(object rcw) where T : class
        {
            Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (T) Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { rcw }, null);
        }
    }
}
