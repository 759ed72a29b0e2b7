// Stand-in for the Fortran project engine (a COM server that can't be had here): its connection
// point for _dispVFProjectEngineEvents. It keeps the advised sinks and raises an event on them by
// DispId, as the engine does through IDispatch. It is not the project engine.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.VisualStudio.VFProject;

namespace VFProjectEngineStandIn
{
    public class ProjectEngine : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, object> _sinks = new Dictionary<int, object>();
        private int _nextCookie = 1;

        public int SinkCount
        {
            get { return _sinks.Count; }
        }

        /// <summary>
        /// Calls the event with this DispId on every advised sink.
        /// </summary>
        public void Raise(int dispId, params object[] args)
        {
            foreach (MethodInfo method in typeof(_dispVFProjectEngineEvents).GetMethods())
            {
                DispIdAttribute id = (DispIdAttribute)Attribute.GetCustomAttribute(method, typeof(DispIdAttribute));
                if (id != null && id.Value == dispId)
                {
                    foreach (object sink in new List<object>(_sinks.Values))
                        method.Invoke(sink, args);
                }
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_dispVFProjectEngineEvents).GUID)
                throw new COMException("No such connection point", unchecked((int)0x80040200));
            ppCP = this;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_dispVFProjectEngineEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = _nextCookie++;
            _sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!_sinks.Remove(dwCookie))
                throw new COMException("No such connection", unchecked((int)0x80040200));
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
