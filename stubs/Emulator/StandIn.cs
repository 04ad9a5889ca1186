// Stand-in for what the platform does on Windows and Mono cannot do here (see DESIGN.md): COM
// activation of a coclass (`new AutPS()`), and the runtime's creation of an event provider on `+=`.
namespace EmulatorStandIn
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public static class StandIn
    {
        /// <summary>The coclass object handed out for each host object: one COM object per host.</summary>
        static readonly ConditionalWeakTable<object, object> handedOut = new ConditionalWeakTable<object, object>();

        /// <summary>
        /// The stand-in for `new AutPS()` and the like: a new host object of the stand-in that
        /// implements the coclass's interfaces, handed out as the coclass, whose calls reach it
        /// through COM.
        /// </summary>
        public static TClass New<TClass>() where TClass : class
        {
            Type[] wanted = typeof(TClass).GetInterfaces().Where(i => i.Name.StartsWith("IAut")).ToArray();
            Type host = typeof(StandIn).Assembly.GetTypes().First(t => !t.IsAbstract && wanted.All(i => i.IsAssignableFrom(t)));
            return HandOut<TClass>(Activator.CreateInstance(host, true));
        }

        /// <summary>A host object handed out as the project's coclass TClass, the same object each time.</summary>
        public static TClass HandOut<TClass>(object host) where TClass : class
        {
            return (TClass)handedOut.GetValue(host, h => HandOut(h, typeof(TClass)));
        }

        /// <summary>A host object handed out as a COM object of the given class.</summary>
        internal static object HandOut(object host, Type type)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(host);
            try
            {
                return Marshal.GetTypedObjectForIUnknown(unknown, type);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        /// <summary>
        /// What the runtime does on the first `+=` on a coclass: the provider that the event
        /// interface's ComEventInterfaceAttribute names, made for the COM object behind it.
        /// </summary>
        public static TEvent Events<TEvent>(object coclass) where TEvent : class
        {
            var attribute = (ComEventInterfaceAttribute)typeof(TEvent).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
            return (TEvent)Activator.CreateInstance(attribute.EventProvider, HostOf(coclass));
        }

        /// <summary>The host object behind a coclass handed out by New or HandOut.</summary>
        internal static object HostOf(object coclass)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(coclass);
            try
            {
                return Marshal.GetObjectForIUnknown(unknown);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }
}
