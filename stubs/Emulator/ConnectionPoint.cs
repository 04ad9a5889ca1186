// Stand-in for the host's connection points: what the emulator's automation objects offer the
// project's event providers (FindConnectionPoint, Advise, Unadvise), and how they call the sinks.
namespace EmulatorStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;

    /// <summary>One source interface's connection point: the advised sinks by cookie.</summary>
    public sealed class ConnectionPoint : UCOMIConnectionPoint, ComTypes.IConnectionPoint
    {
        readonly Type source;
        readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        int lastCookie;

        public ConnectionPoint(Type source)
        {
            this.source = source;
        }

        /// <summary>How many sinks are advised now.</summary>
        public int Count
        {
            get { lock (sinks) return sinks.Count; }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!source.IsInstanceOfType(pUnkSink))
                throw new InvalidCastException("the sink does not implement " + source.Name);
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie))
                    throw new ArgumentException("no sink is advised with cookie " + dwCookie);
            }
        }

        /// <summary>
        /// Calls the source interface's method on every sink, in the order advised, each with its
        /// own copy of the arguments; gives back each call's arguments, with what ref and out
        /// parameters came back as.
        /// </summary>
        public List<object[]> Fire(string method, params object[] args)
        {
            object[] targets;
            lock (sinks) targets = sinks.Values.ToArray();
            var calls = new List<object[]>();
            foreach (object sink in targets)
            {
                object[] call = (object[])args.Clone();
                source.GetMethod(method).Invoke(sink, call);
                calls.Add(call);
            }
            return calls;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = source.GUID;
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        void ComTypes.IConnectionPoint.GetConnectionPointContainer(out ComTypes.IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        void ComTypes.IConnectionPoint.EnumConnections(out ComTypes.IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// A host object's connection points, one per source interface. FindConnectionPoint hands the
    /// point back as a COM object, as the host does, so that the providers can release it.
    /// </summary>
    public class ConnectionPointContainer : UCOMIConnectionPointContainer, ComTypes.IConnectionPointContainer
    {
        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public ConnectionPointContainer(params Type[] sources)
        {
            foreach (Type source in sources)
                points.Add(source.GUID, new ConnectionPoint(source));
        }

        /// <summary>How many times a connection point was looked up.</summary>
        public int Lookups { get; private set; }

        /// <summary>The connection point of the source interface.</summary>
        public ConnectionPoint Point(Type source)
        {
            return points[source.GUID];
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            ppCP = (UCOMIConnectionPoint)Find(riid);
        }

        void ComTypes.IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out ComTypes.IConnectionPoint ppCP)
        {
            ppCP = (ComTypes.IConnectionPoint)Find(riid);
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        void ComTypes.IConnectionPointContainer.EnumConnectionPoints(out ComTypes.IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        object Find(Guid riid)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
                throw new COMException("no connection point for " + riid, unchecked((int)0x80040200));
            Lookups++;
            return StandIn.HandOut(point, Type.GetType("System.__ComObject"));
        }
    }
}
