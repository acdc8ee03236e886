/*
 * Connects a scene graph's COM connection-point events to ordinary .NET events. The provider keeps
 * only a weak reference to the source object. The first handler added to any event makes Init look
 * up one connection point and create a list of sink helpers. Each added handler gets its own
 * helper, advised to the connection point. Each removal unadvises the first helper holding an
 * equal handler, and releases the connection point once no helper is left. The sink helper class
 * at the end implements the callback interface by passing each incoming call to its stored
 * delegate, if one is set.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
namespace ESRI.ArcGIS.SystemUtility
{

    //************************************************************************
    // eventproviders
    //************************************************************************
    #region "EventProvider section for the eventinterface ISceneGraphEventsDisp"
    //------------------------------------------------------------------------
    // eventproviders for the eventinterface ISceneGraphEventsDisp
    //------------------------------------------------------------------------
    public delegate void ISceneGraphEventsDisp_RecordingStartedEventHandler(string A_1);

    /// <summary>
    /// Pairs this event interface with the COM source interface and names the provider class whose
    /// add and remove accessors implement these events.
    /// </summary>
    [ComEventInterface(typeof(ISceneGraphEventsDisp), typeof(ISceneGraphEventsDisp_EventProvider))]
    interface ISceneGraphEventsDisp_Event
    {
        // events of the eventinterface ISceneGraphEventsDisp
        event ISceneGraphEventsDisp_ActiveViewerChangedEventHandler ActiveViewerChanged;
        event ISceneGraphEventsDisp_ViewerAddedEventHandler ViewerAdded;
        event ISceneGraphEventsDisp_ViewerRemovedEventHandler ViewerRemoved;
        event ISceneGraphEventsDisp_InteractionStoppedEventHandler InteractionStopped;
        event ISceneGraphEventsDisp_RecordingStartedEventHandler RecordingStarted;
        event ISceneGraphEventsDisp_RecordingStoppedEventHandler RecordingStopped;
        event ISceneGraphEventsDisp_BeforeDrawEventHandler BeforeDraw;
        event ISceneGraphEventsDisp_AfterDrawEventHandler AfterDraw;
    }

    #pragma warning disable

    /// <summary>
    /// All eight events share one connection point and one helper list, so adding or removing a
    /// handler for any event changes the state the others see.
    /// </summary>
    internal sealed class ISceneGraphEventsDisp_EventProvider : ISceneGraphEventsDisp_Event, IDisposable
    {
        /// <summary>
        /// Held weakly, so the provider does not keep the COM source alive. Init reads Target only
        /// when it connects, so it relies on the container still existing at the first add.
        /// </summary>
        private readonly System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One entry per added handler. It is null before the first add, and again after the last
        /// removal or after Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the flag that Init must run before the next Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Only records the source; no COM call happens until a handler is added. The cast throws
        /// InvalidCastException if the object is not an IConnectionPointContainer.
        /// </summary>
        public ISceneGraphEventsDisp_EventProvider(System.Object A_1)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
        }

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // These sixteen bytes form the interface id handed to FindConnectionPoint. The same id
            // serves every event.
            var tempGuid = new System.Guid(new byte[] { 155, 102, 28, 29, 222, 19, 212, 17, 128, 223, 0, 192, 79, 160, 173, 248 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
            // A fresh list is made on each connect, so reconnecting after a full release starts
            // from an empty list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event ISceneGraphEventsDisp_ActiveViewerChangedEventHandler ActiveViewerChanged
        {
            add
            {
                // Add, remove and Dispose all read and reset the same two fields, so they are
                // serialized on this provider.
                lock (this)
                {
                    // Null on the very first add, and again after the last handler was removed or
                    // Dispose ran. In both cases Init reconnects.
                    if (m_ConnectionPoint == null)
                        Init();
                    var tempSinkHelper = new ISceneGraphEventsDisp_SinkHelper();
                    var tempdwCookie = 0;
                    // The cookie returned here is what Unadvise needs later. If Advise throws, the
                    // helper is never added to the list, so there is nothing to undo.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
                    tempSinkHelper.m_dwCookie = tempdwCookie;
                    // Every handler gets its own helper and its own Advise. Adding the same
                    // handler twice gives two registrations, and it is called twice per event.
                    tempSinkHelper.m_ActiveViewerChangedDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    // A null list means the provider never connected or was fully released, so
                    // removal does nothing.
                    if (m_aEventSinkHelpers == null) return;
                    // The count is read before anything is removed. It serves both as the loop
                    // bound and as the test for the final release.
                    int tempCount = m_aEventSinkHelpers.Count, i = 0;
                    if (0 >= tempCount) return;
                    do
                    {
                        ISceneGraphEventsDisp_SinkHelper tempSink = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created for other events leave this slot null and are skipped.
                        // Delegate.Equals compares target and method, so a new delegate wrapping
                        // the same method still matches.
                        if (tempSink.m_ActiveViewerChangedDelegate == null || !tempSink.m_ActiveViewerChangedDelegate.Equals(value)) { i += 1; continue; }
                        // Only the first matching helper is removed; the break below ends the
                        // search.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                        // A count of one before removal means the list is now empty. Example: a
                        // single ActiveViewerChanged handler gives a count of 1, so removing it
                        // releases the connection point. With one ViewerAdded and one AfterDraw
                        // handler the count is 2, and the connection stays open.
                        if (tempCount <= 1)
                        {
                            // Releases the runtime wrapper for the connection point. The next add
                            // has Init obtain it again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    } while (i < tempCount);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as ActiveViewerChanged; the handler is kept in the helper's
        /// ViewerAdded slot.
        /// </summary>
        public event ISceneGraphEventsDisp_ViewerAddedEventHandler ViewerAdded
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var tempSinkHelper = new ISceneGraphEventsDisp_SinkHelper();
                    var tempdwCookie = 0;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
                    tempSinkHelper.m_dwCookie = tempdwCookie;
                    // Only this slot is set, so the helper answers just this one event even though
                    // it receives every callback.
                    tempSinkHelper.m_ViewerAddedDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int tempCount = m_aEventSinkHelpers.Count, i = 0;
                    if (0 >= tempCount) return;
                    do
                    {
                        ISceneGraphEventsDisp_SinkHelper tempSink = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
                        // Matching looks only at ViewerAdded slots, so an equal delegate added to
                        // another event is left alone.
                        if (tempSink.m_ViewerAddedDelegate == null || !tempSink.m_ViewerAddedDelegate.Equals(value)) { i += 1; continue; }
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                        if (tempCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    } while (i < tempCount);
                }
            }
        }

        /// <summary>
        /// Same scheme as the events above, with the handler stored in the ViewerRemoved slot.
        /// </summary>
        public event ISceneGraphEventsDisp_ViewerRemovedEventHandler ViewerRemoved
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var tempSinkHelper = new ISceneGraphEventsDisp_SinkHelper();
                    var tempdwCookie = 0;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
                    tempSinkHelper.m_dwCookie = tempdwCookie;
                    tempSinkHelper.m_ViewerRemovedDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int tempCount = m_aEventSinkHelpers.Count, i = 0;
                    if (0 >= tempCount) return;
                    do
                    {
                        ISceneGraphEventsDisp_SinkHelper tempSink = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
                        // The first helper whose ViewerRemoved slot equals the given handler is
                        // unadvised; later duplicates stay advised.
                        if (tempSink.m_ViewerRemovedDelegate == null || !tempSink.m_ViewerRemovedDelegate.Equals(value)) { i += 1; continue; }
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                        if (tempCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    } while (i < tempCount);
                }
            }
        }

        /// <summary>
        /// Same scheme again; the handler for this argumentless event is stored in the
        /// InteractionStopped slot.
        /// </summary>
        public event ISceneGraphEventsDisp_InteractionStoppedEventHandler InteractionStopped
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var tempSinkHelper = new ISceneGraphEventsDisp_SinkHelper();
                    var tempdwCookie = 0;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
                    tempSinkHelper.m_dwCookie = tempdwCookie;
                    tempSinkHelper.m_InteractionStoppedDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int tempCount = m_aEventSinkHelpers.Count, i = 0;
                    if (0 >= tempCount) return;
                    do
                    {
                        ISceneGraphEventsDisp_SinkHelper tempSink = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
                        if (tempSink.m_InteractionStoppedDelegate == null || !tempSink.m_InteractionStoppedDelegate.Equals(value)) { i += 1; continue; }
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                        // Whichever event's removal empties the list, it also disconnects the
                        // other events, since they share the connection point.
                        if (tempCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    } while (i < tempCount);
                }
            }
        }

        /// <summary>
        /// Same scheme, with the handler stored in the RecordingStarted slot; its delegate takes a
        /// single string.
        /// </summary>
        public event ISceneGraphEventsDisp_RecordingStartedEventHandler RecordingStarted
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var tempSinkHelper = new ISceneGraphEventsDisp_SinkHelper();
                    var tempdwCookie = 0;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
                    tempSinkHelper.m_dwCookie = tempdwCookie;
                    tempSinkHelper.m_RecordingStartedDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int tempCount = m_aEventSinkHelpers.Count, i = 0;
                    if (0 >= tempCount) return;
                    do
                    {
                        ISceneGraphEventsDisp_SinkHelper tempSink = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
                        // Removing a handler never added for this event finds no match, and
                        // nothing changes.
                        if (tempSink.m_RecordingStartedDelegate == null || !tempSink.m_RecordingStartedDelegate.Equals(value)) { i += 1; continue; }
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                        if (tempCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    } while (i < tempCount);
                }
            }
        }

        /// <summary>
        /// Same scheme, with the handler stored in the RecordingStopped slot.
        /// </summary>
        public event ISceneGraphEventsDisp_RecordingStoppedEventHandler RecordingStopped
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var tempSinkHelper = new ISceneGraphEventsDisp_SinkHelper();
                    var tempdwCookie = 0;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
                    tempSinkHelper.m_dwCookie = tempdwCookie;
                    tempSinkHelper.m_RecordingStoppedDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int tempCount = m_aEventSinkHelpers.Count, i = 0;
                    if (0 >= tempCount) return;
                    do
                    {
                        ISceneGraphEventsDisp_SinkHelper tempSink = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
                        if (tempSink.m_RecordingStoppedDelegate == null || !tempSink.m_RecordingStoppedDelegate.Equals(value)) { i += 1; continue; }
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                        // After this release the provider can be reused: the next add of any event
                        // reconnects through Init.
                        if (tempCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    } while (i < tempCount);
                }
            }
        }

        /// <summary>
        /// Same scheme, with the handler stored in the BeforeDraw slot; its delegate type gives the
        /// sink helper a result to return.
        /// </summary>
        public event ISceneGraphEventsDisp_BeforeDrawEventHandler BeforeDraw
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var tempSinkHelper = new ISceneGraphEventsDisp_SinkHelper();
                    var tempdwCookie = 0;
                    // Each BeforeDraw handler is advised separately, so the source receives one
                    // result per advised helper.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
                    tempSinkHelper.m_dwCookie = tempdwCookie;
                    tempSinkHelper.m_BeforeDrawDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int tempCount = m_aEventSinkHelpers.Count, i = 0;
                    if (0 >= tempCount) return;
                    do
                    {
                        ISceneGraphEventsDisp_SinkHelper tempSink = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
                        if (tempSink.m_BeforeDrawDelegate == null || !tempSink.m_BeforeDrawDelegate.Equals(value)) { i += 1; continue; }
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                        if (tempCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    } while (i < tempCount);
                }
            }
        }

        /// <summary>
        /// Same scheme, with the handler stored in the AfterDraw slot.
        /// </summary>
        public event ISceneGraphEventsDisp_AfterDrawEventHandler AfterDraw
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                        Init();
                    var tempSinkHelper = new ISceneGraphEventsDisp_SinkHelper();
                    var tempdwCookie = 0;
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
                    tempSinkHelper.m_dwCookie = tempdwCookie;
                    tempSinkHelper.m_AfterDrawDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
            }

            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null) return;
                    int tempCount = m_aEventSinkHelpers.Count, i = 0;
                    if (0 >= tempCount) return;
                    do
                    {
                        ISceneGraphEventsDisp_SinkHelper tempSink = (ISceneGraphEventsDisp_SinkHelper)m_aEventSinkHelpers[i];
                        if (tempSink.m_AfterDrawDelegate == null || !tempSink.m_AfterDrawDelegate.Equals(value)) { i += 1; continue; }
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
                        // Unadvise comes before the possible release, because it needs the
                        // connection point still held.
                        if (tempCount <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    } while (i < tempCount);
                }
            }
        }
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            // Monitor.Enter with Exit in the finally block behaves like the lock used by the
            // accessors, so the lock is freed even if an Unadvise throws.
            try
            {
                // A null connection point means nothing is connected, so a second Dispose, or one
                // after all handlers were removed, does nothing.
                if (m_ConnectionPoint != null)
                {
                    // The list cannot change while the lock is held, so every helper still
                    // registered gets its cookie unadvised.
                    foreach (ISceneGraphEventsDisp_SinkHelper helper in m_aEventSinkHelpers)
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
            // Runs after the lock is released, whether or not anything was connected.
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion // #region EventProvider section for the eventinterface ISceneGraphEventsDisp
    #region "EventSinkHelper section for the eventinterface ISceneGraphEvents"
    //------------------------------------------------------------------------
    // eventsinkhelpers for the eventinterface ISceneGraphEvents
    //------------------------------------------------------------------------
    public delegate void ISceneGraphEvents_RecordingStartedEventHandler(string A_1);

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM sees this object only
    /// through ISceneGraphEvents. FHidden marks the type as hidden in type libraries.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),  TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ISceneGraphEvents_SinkHelper : ISceneGraphEvents
    {
        /// <summary>
        /// One slot per callback. Whoever creates the helper may fill any of them, and unset ones
        /// make that callback a no-op.
        /// </summary>
        public ISceneGraphEvents_ActiveViewerChangedEventHandler m_ActiveViewerChangedDelegate;
        public ISceneGraphEvents_ViewerAddedEventHandler m_ViewerAddedDelegate;
        public ISceneGraphEvents_ViewerRemovedEventHandler m_ViewerRemovedDelegate;
        public ISceneGraphEvents_InteractionStoppedEventHandler m_InteractionStoppedDelegate;
        public ISceneGraphEvents_RecordingStartedEventHandler m_RecordingStartedDelegate;
        public ISceneGraphEvents_RecordingStoppedEventHandler m_RecordingStoppedDelegate;
        public ISceneGraphEvents_BeforeDrawEventHandler m_BeforeDrawDelegate;
        public ISceneGraphEvents_AfterDrawEventHandler m_AfterDrawDelegate;
        /// <summary>
        /// Holds the value returned by Advise for this helper, so its registration can later be
        /// unadvised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only this assembly creates helpers. The explicit nulls and zero match the
        /// default field values.
        /// </summary>
        internal ISceneGraphEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ActiveViewerChangedDelegate = null;
            m_ViewerAddedDelegate = null;
            m_ViewerRemovedDelegate = null;
            m_InteractionStoppedDelegate = null;
            m_RecordingStartedDelegate = null;
            m_RecordingStoppedDelegate = null;
            m_BeforeDrawDelegate = null;
            m_AfterDrawDelegate = null;
        }

        #region "Event handler methods for interface ISceneGraphEvents"
		
        /// <summary>
        /// Forwards the viewer unchanged. With no handler set, the call is ignored.
        /// </summary>
        public void ActiveViewerChanged(Analyst3D.ISceneViewer A_1)
        {
            if (m_ActiveViewerChangedDelegate != null)
                m_ActiveViewerChangedDelegate(A_1);
        }

        /// <summary>
        /// Forwards the added viewer to the handler, if there is one.
        /// </summary>
        public void ViewerAdded(Analyst3D.ISceneViewer A_1)
        {
            if (m_ViewerAddedDelegate != null)
                m_ViewerAddedDelegate(A_1);
        }

        /// <summary>
        /// Forwards the removed viewer to the handler, if there is one.
        /// </summary>
        public void ViewerRemoved(Analyst3D.ISceneViewer A_1)
        {
            if (m_ViewerRemovedDelegate != null)
                m_ViewerRemovedDelegate(A_1);
        }

        /// <summary>
        /// Has no arguments to pass on; it only invokes the handler when one is set.
        /// </summary>
        public void InteractionStopped()
        {
            if (m_InteractionStoppedDelegate != null)
                m_InteractionStoppedDelegate();
        }

        /// <summary>
        /// Passes the string through unchanged; a null string reaches the handler as null.
        /// </summary>
        public void RecordingStarted(string A_1)
        {
            if (m_RecordingStartedDelegate != null)
                m_RecordingStartedDelegate(A_1);
        }

        public void RecordingStopped()
        {
            if (m_RecordingStoppedDelegate != null)
                m_RecordingStoppedDelegate();
        }

        /// <summary>
        /// Returns the handler's result, or false when no handler is set, because &amp;&amp;
        /// short-circuits. So a helper without a BeforeDraw handler always answers false.
        /// </summary>
        public bool BeforeDraw(Analyst3D.ISceneViewer A_1)
        {
            return m_BeforeDrawDelegate != null && m_BeforeDrawDelegate(A_1);
        }

        /// <summary>
        /// Forwards the viewer after drawing; with no handler set, the call is ignored.
        /// </summary>
        public void AfterDraw(Analyst3D.ISceneViewer A_1)
        {
            if (m_AfterDrawDelegate != null)
                m_AfterDrawDelegate(A_1);
        }
        #endregion // #region Event handler methods for interface ISceneGraphEvents
    }
    #endregion //#region EventSinkHelper section for the eventinterface ISceneGraphEvents
    #pragma warning restore
}
