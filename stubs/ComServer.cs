// Stand-in for the COM object and the COM runtime, which this machine does not have. As the
// object it keeps one connection point per source interface, advises sinks on it and raises
// events by DispId, as IDispatch.Invoke would; as the runtime it makes the event provider that an
// event interface's ComEventInterface names, handing it this object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

public class ComServer : IConnectionPointContainer
{
    private readonly Dictionary<Type, ConnectionPoint> points = new Dictionary<Type, ConnectionPoint>();

    public ComServer(params Type[] sourceInterfaces)
    {
        foreach (Type sourceInterface in sourceInterfaces)
        {
            this.points[sourceInterface] = new ConnectionPoint();
        }
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        Guid iid = riid;
        ppCP = this.points.Where(p => p.Key.GUID == iid).Select(p => p.Value).FirstOrDefault();
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// What the runtime does when the object is cast to an event interface.
    /// </summary>
    public T Events<T>()
    {
        ComEventInterfaceAttribute attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
        return (T) Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
    }

    /// <summary>
    /// Calls the member with this DispId on every sink advised for the interface; by-ref values
    /// come back in args.
    /// </summary>
    public void Raise(Type sourceInterface, int dispId, params object[] args)
    {
        MethodInfo method = sourceInterface.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId);
        foreach (object sink in this.points[sourceInterface].Sinks.Values.ToList())
        {
            method.Invoke(sink, args);
        }
    }

    public int Sinks(Type sourceInterface)
    {
        return this.points[sourceInterface].Sinks.Count;
    }

    private sealed class ConnectionPoint : IConnectionPoint
    {
        public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.Sinks.Remove(dwCookie);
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
}
