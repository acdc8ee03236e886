/*
 * Bridges .NET event subscriptions for the active view's events to COM connection-point advisories
 * on a source object. Each add_ call looks up the connection point through Init if needed. It then
 * advises a new IActiveViewEvents_SinkHelper that carries only the given delegate, and records
 * that helper with its cookie in m_aEventSinkHelpers. Each remove_ call unadvises the first helper
 * whose delegate for that event equals the one given; when that helper was the last one in the
 * list, it also releases the connection point and drops the list, so the next add starts over
 * through Init. Dispose unadvises whatever remains, and every add, remove and Dispose runs under a
 * lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.SystemUtility
{
	internal sealed partial class IActiveViewEvents_EventProvider:IActiveViewEvents_Event,IDisposable
	{
		/// <summary>
		/// Holds the event source without keeping it alive for the garbage collector; Init reads it
		/// again each time the connection point has to be looked up after a full release.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One sink helper per active subscription across all event kinds, in the order added; it
		/// is null before the first add and again after the last removal or Dispose.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value here is the test every add_ method uses to decide whether Init must run
		/// first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Runs only when m_ConnectionPoint is null, and every path that nulls it also nulls the
		/// helper list, so starting a fresh ArrayList here discards no advised helper.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			// Fixed interface ID for the lookup; FindConnectionPoint takes it by ref, so it is
			// held in a local.
			Guid tmpIID = new Guid("e79c5940-52dd-11d0-98be-00805f7ced21");
			// Target is read once into a local, which keeps the source reachable for the duration
			// of the lookup.
			IConnectionPointContainer tmpConnectionPointContainer = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			tmpConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises its own sink, so adding the same delegate twice gives two helpers, two
		/// cookies and two invocations per event.
		/// </summary>
		public void add_ContentsChanged(IActiveViewEvents_ContentsChangedEventHandler A_1)
		{
			lock(this)
			{
				// Looks up the connection point lazily, so no COM call is made until someone
				// subscribes.
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				// Advise runs before the delegate is stored; an event arriving in between reaches
				// a helper whose delegate fields are all null, and the helper ignores it.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				// The cookie stays with the helper because Unadvise needs it to detach exactly
				// this sink and no other.
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ContentsChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Only this event's delegate field is compared, so helpers advised for other events are
		/// never removed here; a delegate that was never added, or a call after the last removal,
		/// changes nothing.
		/// </summary>
		public void remove_ContentsChanged(IActiveViewEvents_ContentsChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				// The count is taken before removal and spans helpers for all events, so 1 means
				// the helper being removed is the last one; for example, with three handlers on
				// any events, successive removals see 3, 2 and 1, and only the third releases the
				// connection point.
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_ContentsChangedDelegate != null && tmpSinkHelper.m_ContentsChangedDelegate.Equals(A_1))
					{
						// Removing from the list while enumerating it works here only because the
						// loop breaks before the enumerator advances again.
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// While other helpers remain, the connection point must stay alive, since
						// their cookies are still advised on it.
						if (tmpCount > 1) break;
						// Releasing the wrapper and nulling both fields returns the provider to
						// its initial state, so a later add_ goes through Init again.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						// Only the first matching helper is removed; when the same delegate was
						// added twice, one subscription remains.
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_ContentsChanged, with the handler stored in the ContentsCleared field
		/// of a new helper.
		/// </summary>
		public void add_ContentsCleared(IActiveViewEvents_ContentsClearedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ContentsClearedDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Matches on the ContentsCleared field alone; the count and release rules are the same as
		/// in remove_ContentsChanged.
		/// </summary>
		public void remove_ContentsCleared(IActiveViewEvents_ContentsClearedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_ContentsClearedDelegate != null && tmpSinkHelper.m_ContentsClearedDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// The handler receives the added item as an object, as forwarded by the sink helper.
		/// </summary>
		public void add_ItemAdded(IActiveViewEvents_ItemAddedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ItemAddedDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		public void remove_ItemAdded(IActiveViewEvents_ItemAddedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_ItemAddedDelegate != null && tmpSinkHelper.m_ItemAddedDelegate.Equals(A_1))
					{
						// The helper is taken out of the list before Unadvise, so if Unadvise
						// throws, the helper is already gone from the list.
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		public void add_ItemDeleted(IActiveViewEvents_ItemDeletedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ItemDeletedDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		public void remove_ItemDeleted(IActiveViewEvents_ItemDeletedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_ItemDeletedDelegate != null && tmpSinkHelper.m_ItemDeletedDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// ItemReordered handlers receive two arguments, an object and an int, passed through
		/// unchanged by the helper.
		/// </summary>
		public void add_ItemReordered(IActiveViewEvents_ItemReorderedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ItemReorderedDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		public void remove_ItemReordered(IActiveViewEvents_ItemReorderedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_ItemReorderedDelegate != null && tmpSinkHelper.m_ItemReorderedDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// A count above one at this point leaves the shared connection point in
						// place for the remaining subscriptions, whichever events they are for.
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		public void add_SelectionChanged(IActiveViewEvents_SelectionChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_SelectionChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		public void remove_SelectionChanged(IActiveViewEvents_SelectionChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_SelectionChangedDelegate != null && tmpSinkHelper.m_SelectionChangedDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// ViewRefreshed handlers receive the view, draw phase, data object and envelope exactly as
		/// the COM source passes them.
		/// </summary>
		public void add_ViewRefreshed(IActiveViewEvents_ViewRefreshedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ViewRefreshedDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		public void remove_ViewRefreshed(IActiveViewEvents_ViewRefreshedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_ViewRefreshedDelegate != null && tmpSinkHelper.m_ViewRefreshedDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		public void add_AfterDraw(IActiveViewEvents_AfterDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AfterDrawDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		public void remove_AfterDraw(IActiveViewEvents_AfterDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_AfterDrawDelegate != null && tmpSinkHelper.m_AfterDrawDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// The handler is stored in the AfterItemDraw field; it is the only field the helper's
		/// AfterItemDraw method reads.
		/// </summary>
		public void add_AfterItemDraw(IActiveViewEvents_AfterItemDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AfterItemDrawDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		public void remove_AfterItemDraw(IActiveViewEvents_AfterItemDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_AfterItemDrawDelegate != null && tmpSinkHelper.m_AfterItemDrawDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		public void add_FocusMapChanged(IActiveViewEvents_FocusMapChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_FocusMapChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		public void remove_FocusMapChanged(IActiveViewEvents_FocusMapChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_FocusMapChangedDelegate != null && tmpSinkHelper.m_FocusMapChangedDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Last of the add_ methods; like the others, it shares one connection point and one helper
		/// list with every other event on this provider.
		/// </summary>
		public void add_SpatialReferenceChanged(IActiveViewEvents_SpatialReferenceChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null) Init();
				IActiveViewEvents_SinkHelper tmpSinkHelper = new IActiveViewEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_SpatialReferenceChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		public void remove_SpatialReferenceChanged(IActiveViewEvents_SpatialReferenceChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				foreach (IActiveViewEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
				{
					if (tmpSinkHelper.m_SpatialReferenceChangedDelegate != null && tmpSinkHelper.m_SpatialReferenceChangedDelegate.Equals(A_1))
					{
						m_aEventSinkHelpers.Remove(tmpSinkHelper);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount > 1) break;
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
		}

		/// <summary>
		/// The cast to IConnectionPointContainer happens here, so an object without that interface
		/// throws InvalidCastException at construction rather than at the first subscription; only
		/// a weak reference is kept.
		/// </summary>
		public IActiveViewEvents_EventProvider(Object A_1)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1, false);
		}

		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				// With no subscriptions left, this is null, so the check skips the loop; a second
				// Dispose also does nothing.
				if (m_ConnectionPoint != null)
				{
					// Unadvises helpers for every event kind in one pass, using the cookie each
					// helper stored when it was advised.
					foreach (IActiveViewEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				// Exit runs in finally, so the lock is released even if Unadvise or
				// ReleaseComObject throws.
				System.Threading.Monitor.Exit(this);
			}
			// Runs after the lock is released and tells the runtime not to finalize this instance.
			GC.SuppressFinalize(this);
		}
	}
}
