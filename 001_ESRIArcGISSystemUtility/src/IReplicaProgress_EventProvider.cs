/*
 * Bridges the replica progress COM connection-point events into .NET delegates. The provider holds
 * the event source only through a weak reference and looks up the connection point lazily on the
 * first subscription. Each add_Startup creates its own sink helper, registers it with Advise and
 * keeps the returned cookie. remove_Startup unadvises the matching helper, and once the last one
 * is gone the connection point is released, so a later add starts over from Init. Dispose
 * unadvises whatever remains and releases the connection point.
 */
namespace ESRI.ArcGIS.SystemUtility
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	internal sealed class IReplicaProgress_EventProvider: IReplicaProgress_Event, IDisposable
	{
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pointer = null;
			// Interface ID of the outgoing event interface that FindConnectionPoint looks up on
			// the container.
			Guid g = new Guid (new byte [] { 0x6A, 0xD1, 0x35, 0x54, 0xA0, 0x5A, 0x7F, 0x42, 0xBD, 0xAD, 0x24, 0xBD, 0x6A, 0xAB, 0xF8, 0x58 });
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint (ref g, out pointer);
			m_ConnectionPoint = pointer;
			m_aEventSinkHelpers = new ArrayList ();
		}

		public void add_Startup (IReplicaProgress_StartupEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null)
					Init ();
				IReplicaProgress_SinkHelper sinkHelper = new IReplicaProgress_SinkHelper ();
				int cookie = 0;
				object notifySink = sinkHelper;
				m_ConnectionPoint.Advise(notifySink, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_StartupDelegate = A_1;
				m_aEventSinkHelpers.Add (sinkHelper);
			}
		}

		public void remove_Startup (IReplicaProgress_StartupEventHandler A_1)
		{
			lock (this) {
				if (m_aEventSinkHelpers == null)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				// Only the first helper whose delegate equals the handler is removed, so a handler
				// added twice needs two removes. helperCount is taken before RemoveAt, so a value
				// of 1 means the list is now empty.
				for (int index = 0; index < helperCount; index++) {
					IReplicaProgress_SinkHelper sinkHelper = (IReplicaProgress_SinkHelper)m_aEventSinkHelpers [index];
					if (sinkHelper.m_StartupDelegate != null && sinkHelper.m_StartupDelegate.Equals (A_1)) {
						m_aEventSinkHelpers.RemoveAt (index);
						m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
						if (helperCount == 1) {
							Marshal.ReleaseComObject (m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		public IReplicaProgress_EventProvider(object A_1)
		{
			m_wkConnectionPointContainer = new WeakReference ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}

		public void Dispose ()
		{
			lock (this) {
				if (m_ConnectionPoint != null) {
					foreach (IReplicaProgress_SinkHelper sinkHelper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
					Marshal.ReleaseComObject (m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}
}
