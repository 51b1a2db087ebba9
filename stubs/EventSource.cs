// Stand-in for the component's objects that raise dialog and timer events: a connection point
// container with one connection point per source interface, handed out as a COM object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan.Stubs
{
    public class EventSource : IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public EventSource(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                points[sourceInterface.GUID] = new ConnectionPoint();
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(point), typeof(ConnectionPointObject));
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void Raise<TSink>(Action<TSink> call)
        {
            foreach (TSink sink in points[typeof(TSink).GUID].Sinks())
            {
                call(sink);
            }
        }
    }

    [ComVisible(true)]
    public class ConnectionPoint : IConnectionPoint
    {
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        internal object[] Sinks()
        {
            lock (sinks)
            {
                return sinks.Values.ToArray();
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks[pdwCookie] = pUnkSink;
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                sinks.Remove(dwCookie);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    [ComImport]
    [Guid("6A7C3B1E-2D4F-4E8A-9B5C-1F0E3D2A4B6C")]
    class ConnectionPointObject
    {
    }
}
