/*
 * Stand-in for the COM event step that the CLR does on Windows and Mono does not. A COM server
 * stand-in derives from ConnectionPointContainer: it holds one connection point per source
 * interface, and its `_Event` implementations forward += and -= to the interop's own event
 * provider (named by [ComEventInterface]), created once per object, so the provider and its sink
 * helpers run as they would on Windows. The provider reaches each connection point as an RCW,
 * since it releases it with Marshal.ReleaseComObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public abstract class ConnectionPointContainer : IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Dictionary<Guid, ConnectionPoint> m_points = new Dictionary<Guid, ConnectionPoint>();
        readonly Dictionary<Type, object> m_providers = new Dictionary<Type, object>();

        protected ConnectionPointContainer(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
                m_points[source.GUID] = new ConnectionPoint(this, source.GUID);
        }

        /// <summary>The event provider for the `_Event` interface T, created on first use.</summary>
        protected T Events<T>()
        {
            lock (m_providers)
            {
                object provider;
                if (!m_providers.TryGetValue(typeof(T), out provider))
                {
                    var attribute = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
                    provider = Activator.CreateInstance(attribute.EventProvider,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                    m_providers[typeof(T)] = provider;
                }
                return (T)provider;
            }
        }

        /// <summary>The sinks advised on the connection point of source interface T.</summary>
        public T[] Sinks<T>()
        {
            return m_points[typeof(T).GUID].Sinks.Cast<T>().ToArray();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!m_points.TryGetValue(riid, out point))
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = point.Wrap();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        sealed class ConnectionPoint : IConnectionPoint
        {
            static readonly object s_gate = new object();
            static ConnectionPoint s_wrapping;

            static ConnectionPoint()
            {
                ComRegistration.Register(typeof(ConnectionPointClass), () => s_wrapping);
            }

            readonly IConnectionPointContainer m_container;
            readonly Guid m_iid;
            readonly Dictionary<int, object> m_sinks = new Dictionary<int, object>();
            int m_lastCookie;

            public ConnectionPoint(IConnectionPointContainer container, Guid iid)
            {
                m_container = container;
                m_iid = iid;
            }

            public object[] Sinks
            {
                get { lock (m_sinks) return m_sinks.Values.ToArray(); }
            }

            public IConnectionPoint Wrap()
            {
                lock (s_gate)
                {
                    s_wrapping = this;
                    return new ConnectionPointClass();
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = m_iid;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = m_container;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                lock (m_sinks)
                {
                    pdwCookie = ++m_lastCookie;
                    m_sinks[pdwCookie] = pUnkSink;
                }
            }

            public void Unadvise(int dwCookie)
            {
                lock (m_sinks)
                {
                    if (!m_sinks.Remove(dwCookie))
                        throw new COMException("Unknown cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }

    /// <summary>COM class through which a provider holds a connection point as an RCW.</summary>
    [ComImport, Guid("2CF41899-247C-4E14-BDEB-4B7725361A9E"), ClassInterface(ClassInterfaceType.None)]
    class ConnectionPointClass : IConnectionPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectionInterface(out Guid pIID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectionPointContainer(out IConnectionPointContainer ppCPC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Advise([MarshalAs(UnmanagedType.Interface)] object pUnkSink, out int pdwCookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unadvise(int dwCookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnections(out IEnumConnections ppEnum);
    }
}
