// Stand-in for what Windows' COM runtime does for the interop declarations: Mono does not create
// an event interface's provider when a COM object is cast to that interface, so Events does it.
using System;
using System.Runtime.InteropServices;

namespace WelraVan.Stubs
{
    public static class ComHost
    {
        public static T Events<T>(object source)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, source);
        }
    }
}
