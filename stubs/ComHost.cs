// Stand-in for what Windows' COM runtime does for the interop declarations. Register stands in
// for the registry's class entries and CoCreateInstance, which Linux lacks: Mono creates a
// [ComImport] class through the ObjectCreationDelegate it finds for that type in
// ExtensibleClassFactory's private table. Events stands in for the event wiring: Mono does not
// create an event interface's provider when a COM object is cast to that interface.
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WelraVan.Stubs
{
    public static class ComHost
    {
        public static void Register()
        {
            var table = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            lock (table.SyncRoot)
            {
                Add(table, typeof(xnNetworkClass), () => new Network());
                Add(table, typeof(xnNumbersClass), () => new Numbers());
                Add(table, typeof(xnProcessesClass), () => new Processes());
                Add(table, typeof(xnRegistryClass), () => new Registry());
                Add(table, typeof(xnServicesClass), () => new Services());
            }
        }

        static void Add(Hashtable table, Type comClass, Func<object> createServer)
        {
            table[comClass] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(createServer()));
        }

        public static T Events<T>(object source)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, source);
        }

        internal static string WhoCreatedMe()
        {
            Assembly entry = Assembly.GetEntryAssembly();
            return Path.GetFileName(entry != null ? entry.Location : Process.GetCurrentProcess().MainModule.FileName);
        }
    }
}
