/*
 * Stand-in, not the real thing: one object of the controller's COM server together with the
 * runtime's event wiring for it. These machines have no COM server and Mono does no COM event
 * wiring, so this class plays both parts for the library's event providers:
 *  - the server object's IConnectionPointContainer, with one connection point per offered source
 *    interface, handed out as a COM object (an RCW) as the providers expect;
 *  - Events<T>: the runtime's look-up of the provider that an _..._Event interface names;
 *  - Release: the runtime disposing those providers when the server object is released;
 *  - Raise: the server calling an event on every advised sink.
 * Under Mono, a connection point that a provider still holds when the process ends can crash the
 * finalizer at shutdown, so a host removes its handlers or calls Release before it ends.
 */
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class Controller : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Type[] sources;
        private readonly Dictionary<Type, Point> points = new Dictionary<Type, Point>();
        private readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();

        public Controller(params Type[] sourceInterfaces)
        {
            sources = sourceInterfaces;
        }

        /// <summary>Successful FindConnectionPoint calls so far.</summary>
        public int Lookups { get; private set; }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Guid id = riid;
            Type source = sources.FirstOrDefault(s => s.GUID == id);
            if (source == null)
                throw new COMException("The object offers no such event interface.", CONNECT_E_NOCONNECTION);
            Point point;
            if (!points.TryGetValue(source, out point))
                points[source] = point = new Point();
            // A COM object whose calls reach the managed point, so that the provider's
            // Marshal.ReleaseComObject accepts it.
            IntPtr unknown = Marshal.GetIUnknownForObject(point);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ComPoint));
            }
            finally
            {
                Marshal.Release(unknown);
            }
            Lookups++;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The provider named by T's ComEventInterface, created once per T with this object as its
        /// connection-point container.
        /// </summary>
        public T Events<T>()
        {
            object provider;
            if (!providers.TryGetValue(typeof(T), out provider))
            {
                var wiring = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
                provider = Activator.CreateInstance(wiring.EventProvider, this);
                providers[typeof(T)] = provider;
            }
            return (T)provider;
        }

        /// <summary>The server object is released: each provider that Events created is disposed.</summary>
        public void Release()
        {
            foreach (IDisposable provider in providers.Values)
                provider.Dispose();
            providers.Clear();
        }

        /// <summary>
        /// Calls the source interface's method on every advised sink, in cookie order, and returns
        /// the arguments as the handlers left them.
        /// </summary>
        public object[] Raise(Type sourceInterface, string name, params object[] args)
        {
            MethodInfo method = sourceInterface.GetMethod(name);
            Point point;
            if (points.TryGetValue(sourceInterface, out point))
                foreach (object sink in point.Sinks.Values.ToList())
                    method.Invoke(sink, args);
            return args;
        }

        /// <summary>How many sinks are advised for the source interface now.</summary>
        public int Advised(Type sourceInterface)
        {
            Point point;
            return points.TryGetValue(sourceInterface, out point) ? point.Sinks.Count : 0;
        }

        /// <summary>The connection point of one source interface: sinks kept by cookie.</summary>
        private class Point : IConnectionPoint
        {
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
            private int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised under this cookie.", CONNECT_E_NOCONNECTION);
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

        /// <summary>The COM class that a handed-out connection point wears.</summary>
        [ComImport, Guid("93443b98-4465-4620-9ea0-3ddbf8f44029")]
        private class ComPoint
        {
        }
    }
}
