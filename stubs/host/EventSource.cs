// Stand-in for an event source of the GIS host: a COM object with connection points, one per
// outgoing event interface it is asked for, which calls each sink advised on it. Only what part
// 001's event providers call, plus Fire and AdvisedCount for the caller that plays the host.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
	public sealed class EventSource : IConnectionPointContainer
	{
		private readonly Dictionary<Guid, ConnectionPoint> m_points = new Dictionary<Guid, ConnectionPoint>();
		private int m_lastCookie;

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (!m_points.TryGetValue(riid, out ConnectionPoint point))
			{
				point = new ConnectionPoint(this);
				m_points.Add(riid, point);
			}
			ppCP = point;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Raises an event: calls it on every advised sink that implements the event interface T, in
		/// the order they were advised.
		/// </summary>
		public void Fire<T>(Action<T> call)
		{
			foreach (ConnectionPoint point in m_points.Values)
			{
				foreach (object sink in point.m_sinks.Values)
				{
					if (sink is T events) call(events);
				}
			}
		}

		/// <summary>
		/// How many sinks are advised on all connection points together.
		/// </summary>
		public int AdvisedCount
		{
			get
			{
				int count = 0;
				foreach (ConnectionPoint point in m_points.Values) count += point.m_sinks.Count;
				return count;
			}
		}

		private sealed class ConnectionPoint : IConnectionPoint
		{
			private readonly EventSource m_source;
			internal readonly SortedDictionary<int, object> m_sinks = new SortedDictionary<int, object>();

			internal ConnectionPoint(EventSource source)
			{
				m_source = source;
			}

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				pdwCookie = ++m_source.m_lastCookie;
				m_sinks.Add(pdwCookie, pUnkSink);
			}

			public void Unadvise(int dwCookie)
			{
				m_sinks.Remove(dwCookie);
			}

			public void GetConnectionInterface(out Guid pIID)
			{
				throw new NotSupportedException();
			}

			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
			{
				throw new NotSupportedException();
			}

			public void EnumConnections(out IEnumConnections ppEnum)
			{
				throw new NotSupportedException();
			}
		}
	}
}
