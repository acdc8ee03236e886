/*
 * Turns the scene graph's COM connection-point events into .NET delegate subscriptions for seven
 * event kinds. All kinds share one connection point and one list of sink helpers. Init finds the
 * connection point lazily on the first add_ call, and every subscription gets its own helper with
 * one delegate field set and its own Advise cookie. Each remove_ unadvises the first helper whose
 * delegate matches. When a removal empties the shared list, whatever kind it was for, the
 * connection point is released and both fields go back to null, so the next add_ runs Init again.
 * Every method locks on the instance, which keeps the list and the connection point consistent
 * across threads.
 */
namespace ESRI.ArcGIS.SystemUtility
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	internal sealed class ISceneGraphEvents_EventProvider: ISceneGraphEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, so the provider doesn't keep the event source alive. Init casts its Target, so the
		/// source must still exist when the first handler is added.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds sink helpers of every event kind in subscription order. It is null before the
		/// first add_ and after the last removal or Dispose.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; each add_ method tests it to decide whether to run Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pointer = null;
			// Interface ID of the outgoing scene graph event interface, passed to
			// FindConnectionPoint.
			Guid g = new Guid (new byte [] { 0x9A, 0x66, 0x1C, 0x1D, 0xDE, 0x13, 0xD4, 0x11, 0x80, 0xDF, 0x00, 0xC0, 0x4F, 0xA0, 0xAD, 0xF8 });
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint (ref g, out pointer);
			m_ConnectionPoint = pointer;
			m_aEventSinkHelpers = new ArrayList ();
		}

		public void add_ActiveViewerChanged (ISceneGraphEvents_ActiveViewerChangedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null)
					Init ();
				// A separate helper per subscription gives each handler its own cookie, so it can
				// later be unadvised alone without disturbing other handlers.
				ISceneGraphEvents_SinkHelper sinkHelper = new ISceneGraphEvents_SinkHelper ();
				int cookie = 0;
				object notifySink = sinkHelper;
				// Advise runs before the cookie and delegate are stored and before the helper is
				// listed, so if Advise throws, nothing is added to the list.
				m_ConnectionPoint.Advise(notifySink, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// Only this delegate field is set here, which ties the helper to a single event
				// kind.
				sinkHelper.m_ActiveViewerChangedDelegate = A_1;
				m_aEventSinkHelpers.Add (sinkHelper);
			}
		}

		public void remove_ActiveViewerChanged (ISceneGraphEvents_ActiveViewerChangedEventHandler A_1)
		{
			lock (this) {
				if (m_aEventSinkHelpers == null)
					return;
				// Count is read before RemoveAt, so a value of 1 means the list has just become
				// empty. Example: with one ActiveViewerChanged and two BeforeDraw handlers,
				// removing this handler sees 3 and keeps the connection. Removing the last
				// remaining handler sees 1 and releases it.
				int helperCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < helperCount; index++) {
					ISceneGraphEvents_SinkHelper sinkHelper = (ISceneGraphEvents_SinkHelper)m_aEventSinkHelpers [index];
					// Delegate equality compares target and method. A handler added twice is held
					// by two helpers, and each remove_ call unadvises only the first match in list
					// order. A handler that was never added leaves the loop with no change.
					if (sinkHelper.m_ActiveViewerChangedDelegate != null && sinkHelper.m_ActiveViewerChangedDelegate.Equals (A_1)) {
						// The helper leaves the list before Unadvise. The break that follows stops
						// the loop from indexing past the shortened list, because helperCount
						// still holds the old count.
						m_aEventSinkHelpers.RemoveAt (index);
						m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
						if (helperCount == 1) {
							// The connection point is shared by all seven event kinds, so the last
							// removal of any kind disconnects everything; the next add_ reconnects
							// through Init.
							Marshal.ReleaseComObject (m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		public void add_ViewerAdded (ISceneGraphEvents_ViewerAddedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null)
					Init ();
				ISceneGraphEvents_SinkHelper sinkHelper = new ISceneGraphEvents_SinkHelper ();
				int cookie = 0;
				object notifySink = sinkHelper;
				m_ConnectionPoint.Advise(notifySink, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ViewerAddedDelegate = A_1;
				m_aEventSinkHelpers.Add (sinkHelper);
			}
		}

		public void remove_ViewerAdded (ISceneGraphEvents_ViewerAddedEventHandler A_1)
		{
			lock (this) {
				// A null list means nothing is connected, as before the first add_ or after the
				// connection was released, so removal returns at once.
				if (m_aEventSinkHelpers == null)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < helperCount; index++) {
					ISceneGraphEvents_SinkHelper sinkHelper = (ISceneGraphEvents_SinkHelper)m_aEventSinkHelpers [index];
					if (sinkHelper.m_ViewerAddedDelegate != null && sinkHelper.m_ViewerAddedDelegate.Equals (A_1)) {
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

		/// <summary>
		/// Like the other add_ methods, this may run Init, and the new helper joins the list shared
		/// by every event kind.
		/// </summary>
		public void add_ViewerRemoved (ISceneGraphEvents_ViewerRemovedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null)
					Init ();
				ISceneGraphEvents_SinkHelper sinkHelper = new ISceneGraphEvents_SinkHelper ();
				int cookie = 0;
				object notifySink = sinkHelper;
				m_ConnectionPoint.Advise(notifySink, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ViewerRemovedDelegate = A_1;
				m_aEventSinkHelpers.Add (sinkHelper);
			}
		}

		public void remove_ViewerRemoved (ISceneGraphEvents_ViewerRemovedEventHandler A_1)
		{
			lock (this) {
				if (m_aEventSinkHelpers == null)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < helperCount; index++) {
					ISceneGraphEvents_SinkHelper sinkHelper = (ISceneGraphEvents_SinkHelper)m_aEventSinkHelpers [index];
					// Helpers made for other kinds never get this field set, so they are skipped.
					if (sinkHelper.m_ViewerRemovedDelegate != null && sinkHelper.m_ViewerRemovedDelegate.Equals (A_1)) {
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

		public void add_InteractionStopped (ISceneGraphEvents_InteractionStoppedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null)
					Init ();
				ISceneGraphEvents_SinkHelper sinkHelper = new ISceneGraphEvents_SinkHelper ();
				int cookie = 0;
				object notifySink = sinkHelper;
				m_ConnectionPoint.Advise(notifySink, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_InteractionStoppedDelegate = A_1;
				m_aEventSinkHelpers.Add (sinkHelper);
			}
		}

		public void remove_InteractionStopped (ISceneGraphEvents_InteractionStoppedEventHandler A_1)
		{
			lock (this) {
				if (m_aEventSinkHelpers == null)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < helperCount; index++) {
					ISceneGraphEvents_SinkHelper sinkHelper = (ISceneGraphEvents_SinkHelper)m_aEventSinkHelpers [index];
					if (sinkHelper.m_InteractionStoppedDelegate != null && sinkHelper.m_InteractionStoppedDelegate.Equals (A_1)) {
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

		/// <summary>
		/// Each call adds a new helper, even if the same handler is already subscribed.
		/// </summary>
		public void add_RecordingStarted (ISceneGraphEvents_RecordingStartedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null)
					Init ();
				ISceneGraphEvents_SinkHelper sinkHelper = new ISceneGraphEvents_SinkHelper ();
				int cookie = 0;
				object notifySink = sinkHelper;
				m_ConnectionPoint.Advise(notifySink, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_RecordingStartedDelegate = A_1;
				m_aEventSinkHelpers.Add (sinkHelper);
			}
		}

		public void remove_RecordingStarted (ISceneGraphEvents_RecordingStartedEventHandler A_1)
		{
			lock (this) {
				if (m_aEventSinkHelpers == null)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < helperCount; index++) {
					ISceneGraphEvents_SinkHelper sinkHelper = (ISceneGraphEvents_SinkHelper)m_aEventSinkHelpers [index];
					if (sinkHelper.m_RecordingStartedDelegate != null && sinkHelper.m_RecordingStartedDelegate.Equals (A_1)) {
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

		public void add_RecordingStopped (ISceneGraphEvents_RecordingStoppedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null)
					Init ();
				ISceneGraphEvents_SinkHelper sinkHelper = new ISceneGraphEvents_SinkHelper ();
				int cookie = 0;
				object notifySink = sinkHelper;
				m_ConnectionPoint.Advise(notifySink, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_RecordingStoppedDelegate = A_1;
				m_aEventSinkHelpers.Add (sinkHelper);
			}
		}

		public void remove_RecordingStopped (ISceneGraphEvents_RecordingStoppedEventHandler A_1)
		{
			lock (this) {
				if (m_aEventSinkHelpers == null)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < helperCount; index++) {
					ISceneGraphEvents_SinkHelper sinkHelper = (ISceneGraphEvents_SinkHelper)m_aEventSinkHelpers [index];
					if (sinkHelper.m_RecordingStoppedDelegate != null && sinkHelper.m_RecordingStoppedDelegate.Equals (A_1)) {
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

		public void add_BeforeDraw (ISceneGraphEvents_BeforeDrawEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null)
					Init ();
				ISceneGraphEvents_SinkHelper sinkHelper = new ISceneGraphEvents_SinkHelper ();
				int cookie = 0;
				object notifySink = sinkHelper;
				m_ConnectionPoint.Advise(notifySink, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_BeforeDrawDelegate = A_1;
				m_aEventSinkHelpers.Add (sinkHelper);
			}
		}

		public void remove_BeforeDraw (ISceneGraphEvents_BeforeDrawEventHandler A_1)
		{
			lock (this) {
				if (m_aEventSinkHelpers == null)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < helperCount; index++) {
					ISceneGraphEvents_SinkHelper sinkHelper = (ISceneGraphEvents_SinkHelper)m_aEventSinkHelpers [index];
					if (sinkHelper.m_BeforeDrawDelegate != null && sinkHelper.m_BeforeDrawDelegate.Equals (A_1)) {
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

		public void add_AfterDraw (ISceneGraphEvents_AfterDrawEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null)
					Init ();
				ISceneGraphEvents_SinkHelper sinkHelper = new ISceneGraphEvents_SinkHelper ();
				int cookie = 0;
				object notifySink = sinkHelper;
				m_ConnectionPoint.Advise(notifySink, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_AfterDrawDelegate = A_1;
				m_aEventSinkHelpers.Add (sinkHelper);
			}
		}

		public void remove_AfterDraw (ISceneGraphEvents_AfterDrawEventHandler A_1)
		{
			lock (this) {
				if (m_aEventSinkHelpers == null)
					return;
				int helperCount = m_aEventSinkHelpers.Count;
				for (int index = 0; index < helperCount; index++) {
					ISceneGraphEvents_SinkHelper sinkHelper = (ISceneGraphEvents_SinkHelper)m_aEventSinkHelpers [index];
					if (sinkHelper.m_AfterDrawDelegate != null && sinkHelper.m_AfterDrawDelegate.Equals (A_1)) {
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

		/// <summary>
		/// The cast makes construction fail at once if the object isn't a connection point
		/// container. No connection is made until the first add_.
		/// </summary>
		public ISceneGraphEvents_EventProvider(object A_1)
		{
			m_wkConnectionPointContainer = new WeakReference ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}

		/// <summary>
		/// Unadvises every remaining helper, releases the connection point and suppresses finalization.
		/// </summary>
		public void Dispose ()
		{
			// Takes the same lock as add_ and remove_, so disposal can't interleave with a
			// subscription change.
			lock (this) {
				if (m_ConnectionPoint != null) {
					// Clears the list before releasing, which leaves both fields null just as
					// after the last removal. A later remove_ then returns early, and a later add_
					// would reconnect through Init.
					int helperCount = m_aEventSinkHelpers.Count;
					for (int index = 0; index < helperCount; index++) {
						ISceneGraphEvents_SinkHelper sinkHelper = (ISceneGraphEvents_SinkHelper)m_aEventSinkHelpers [index];
						m_ConnectionPoint.Unadvise (sinkHelper.m_dwCookie);
					}
					m_aEventSinkHelpers = null;
					Marshal.ReleaseComObject (m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}
}
