// Part of the stand-in for the character control: its connection point for _DaCtlEvents, which
// keeps the advised sinks by cookie.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using DoubleAgentCtl;

namespace DaControlStandIn
{
	class StandInConnectionPoint : IConnectionPoint
	{
		readonly IConnectionPointContainer container;
		readonly Dictionary<int, _DaCtlEvents> sinks = new Dictionary<int, _DaCtlEvents>();
		int lastCookie;

		public StandInConnectionPoint(IConnectionPointContainer container)
		{
			this.container = container;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, (_DaCtlEvents)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			// An unknown cookie is ignored here, whereas a COM connection point fails Unadvise
			// with CONNECT_E_NOCONNECTION.
			sinks.Remove(dwCookie);
		}

		public void Raise(Action<_DaCtlEvents> raise)
		{
			foreach (_DaCtlEvents sink in new List<_DaCtlEvents>(sinks.Values))
			{
				raise(sink);
			}
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			pIID = typeof(_DaCtlEvents).GUID;
		}

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			ppCPC = container;
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new NotImplementedException();
		}
	}
}
