/*
 * Bridges .NET event handlers to the COM connection point of a globe display. Each add_ accessor
 * creates a new IGlobeDisplayEvents_SinkHelper, advises it on the connection point and keeps it
 * with its cookie. Each remove_ accessor finds the sink holding that handler, unadvises it and
 * drops it from the list. Init looks up the connection point on the first add and sets it together
 * with the sink list; the last removal or Dispose releases the connection point and clears both
 * fields. Every accessor and Dispose locks on the provider instance, so subscriptions from several
 * threads run one at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Analyst3D;
namespace ESRI.ArcGIS.SystemUtility{
	internal sealed partial class IGlobeDisplayEvents_EventProvider : IGlobeDisplayEvents_Event, IDisposable
	{
		public void add_ActiveViewerChanged(IGlobeDisplayEvents_ActiveViewerChangedEventHandler A_1)
		{
			// Holding the lock across Init, Advise and the list update keeps two threads
			// subscribing at once from both running Init or leaving an advised cookie out of the
			// list.
			lock (this) {
				// A null connection point means no sink is advised: this is the first
				// subscription, the last one was removed, or the provider was disposed. Init then
				// looks the connection point up again and starts a fresh list.
				if (m_ConnectionPoint == null) { Init() ; }
				// Every handler gets its own sink and cookie, even when other sinks are already
				// advised, so adding the same delegate twice advises two sinks and both are
				// called. The cookie is stored on the helper because Unadvise needs it later.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_ActiveViewerChangedDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_ActiveViewerChanged(IGlobeDisplayEvents_ActiveViewerChangedEventHandler A_1)
		{
			lock(this) {
				// A null list means nothing is subscribed, so removing a handler is then a no-op.
				if ( m_aEventSinkHelpers != null ) {
					// Count is read before RemoveAt, so Count <= 1 means the list has just become
					// empty. The loop breaks right after removal, so the shifted indices are never
					// used. Only the first sink whose delegate equals A_1 (same target and method)
					// is removed, and an unknown handler is ignored. For example, with three
					// sinks, removing one leaves two and keeps the connection point. Removing the
					// last sink releases the connection point and nulls both fields, so the next
					// add runs Init again.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_ActiveViewerChangedDelegate !=null && Helper.m_ActiveViewerChangedDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		public void add_ViewerAdded(IGlobeDisplayEvents_ViewerAddedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// The same pattern as add_ActiveViewerChanged applies here. The new sink has only
				// its ViewerAdded delegate set, so its other event methods do nothing.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_ViewerAddedDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_ViewerAdded(IGlobeDisplayEvents_ViewerAddedEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// The lookup checks only the ViewerAdded delegate, so a handler added for
					// another event is never matched here, even if it is the same delegate.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_ViewerAddedDelegate !=null && Helper.m_ViewerAddedDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		public void add_ViewerRemoved(IGlobeDisplayEvents_ViewerRemovedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// A separate Advise call is made for this handler, so the source calls
				// ViewerRemoved on this sink as well as on every other advised sink.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_ViewerRemovedDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_ViewerRemoved(IGlobeDisplayEvents_ViewerRemovedEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// The Count <= 1 release applies whichever event's sink was last, so removing
					// the final ViewerRemoved handler also frees the connection point when no
					// other event has handlers.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_ViewerRemovedDelegate !=null && Helper.m_ViewerRemovedDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		public void add_InteractionStopped(IGlobeDisplayEvents_InteractionStoppedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// InteractionStopped handlers get their own sink and cookie in the shared list,
				// exactly like the viewer events above.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_InteractionStoppedDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_InteractionStopped(IGlobeDisplayEvents_InteractionStoppedEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// Only the sink whose InteractionStopped delegate equals A_1 is unadvised;
					// sinks for other events keep their cookies.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_InteractionStoppedDelegate !=null && Helper.m_InteractionStoppedDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		public void add_BatchTileGenerationStarted(IGlobeDisplayEvents_BatchTileGenerationStartedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// The sink is advised before it is added to the list, so an Advise that throws
				// leaves no entry without a cookie.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_BatchTileGenerationStartedDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_BatchTileGenerationStarted(IGlobeDisplayEvents_BatchTileGenerationStartedEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// The matching sink is removed from the list before Unadvise, and the loop
					// breaks, so each call removes at most one subscription.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_BatchTileGenerationStartedDelegate !=null && Helper.m_BatchTileGenerationStartedDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		public void add_BatchTileGenerationStopped(IGlobeDisplayEvents_BatchTileGenerationStoppedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// This sink keeps only the BatchTileGenerationStopped delegate, following the same
				// add pattern.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_BatchTileGenerationStoppedDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_BatchTileGenerationStopped(IGlobeDisplayEvents_BatchTileGenerationStoppedEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// The same removal pattern applies, matching on the BatchTileGenerationStopped
					// delegate.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_BatchTileGenerationStoppedDelegate !=null && Helper.m_BatchTileGenerationStoppedDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		public void add_BeforeDraw(IGlobeDisplayEvents_BeforeDrawEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// Adding a BeforeDraw handler follows the same pattern as every other add
				// accessor.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_BeforeDrawDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_BeforeDraw(IGlobeDisplayEvents_BeforeDrawEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// The same removal pattern applies, matching on the BeforeDraw delegate.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_BeforeDrawDelegate !=null && Helper.m_BeforeDrawDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		public void add_AfterDraw(IGlobeDisplayEvents_AfterDrawEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// Adding an AfterDraw handler follows the same pattern as the other add accessors.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_AfterDrawDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_AfterDraw(IGlobeDisplayEvents_AfterDrawEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// The same removal pattern applies, matching on the AfterDraw delegate.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_AfterDrawDelegate !=null && Helper.m_AfterDrawDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		public void add_VectorOverflow(IGlobeDisplayEvents_VectorOverflowEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// Adding a VectorOverflow handler follows the same pattern as the other add
				// accessors.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_VectorOverflowDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_VectorOverflow(IGlobeDisplayEvents_VectorOverflowEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// The same removal pattern applies, matching on the VectorOverflow delegate.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_VectorOverflowDelegate !=null && Helper.m_VectorOverflowDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		public void add_TileOverflow(IGlobeDisplayEvents_TileOverflowEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// Adding a TileOverflow handler follows the same pattern as the other add
				// accessors.
				IGlobeDisplayEvents_SinkHelper Helper = new IGlobeDisplayEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_TileOverflowDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_TileOverflow(IGlobeDisplayEvents_TileOverflowEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// The same removal pattern applies, matching on the TileOverflow delegate.
					IGlobeDisplayEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (IGlobeDisplayEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_TileOverflowDelegate !=null && Helper.m_TileOverflowDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		// Event provider
		public IGlobeDisplayEvents_EventProvider(object A_1)
		{
			// Only a weak reference to the source is kept, so the provider does not by itself keep
			// that object alive. The cast throws InvalidCastException when A_1 does not implement
			// IConnectionPointContainer.
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)A_1, false);
		}
		private void Init()
		{
			IConnectionPoint point = null;
			// This is the interface ID passed to FindConnectionPoint, which picks the event
			// interface's connection point on the source.
			Guid guid = new Guid(new byte[] {199, 122, 227, 228, 138, 111, 74, 79, 183, 195, 219, 68, 55, 94, 140, 91});
			(m_wkConnectionPointContainer.Target as IConnectionPointContainer).FindConnectionPoint(ref guid, out point);
			// Init always sets the connection point and the sink list together, and the removal
			// and Dispose paths clear them together.
			m_ConnectionPoint = point;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// The event source is resolved through Target each time Init runs.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// This list holds the advised sinks, in the order they were added.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The connection point is shared by every advised sink and released once, when no sinks
		/// remain.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Unadvises every sink still advised, releases the connection point and suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			// Monitor.Enter with Exit in finally acts like lock(this), so the lock is released
			// even if an Unadvise call throws.
			System.Threading.Monitor.Enter(this);
			try
			{
				// A second Dispose, or a Dispose after the last handler was removed, finds null
				// here and only suppresses finalization.
				if (m_ConnectionPoint != null)
				{
					// Each stored cookie is unadvised so the source stops calling the sinks before
					// the connection point is released.
					foreach (IGlobeDisplayEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			// This runs outside the lock, after the COM references have been dropped.
			GC.SuppressFinalize(this);
		}
	}
}
