// Stand-in for a connection point of the native diagnostic core (a Windows COM server and its
// devices, which can't be had here): it keeps the advised sinks and calls them through TEvents.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace NativeDiagnosticCoreStub
{
    public sealed class NativeConnectionPoint<TEvents> : IConnectionPoint where TEvents : class
    {
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        // The native side raising an event on every kept sink.
        public void Raise(Action<TEvents> call)
        {
            foreach (object sink in sinks.Values)
            {
                call((TEvents)sink);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
