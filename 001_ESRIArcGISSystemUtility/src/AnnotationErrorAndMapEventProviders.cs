using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;

// ArcGIS class definition
namespace ESRI.ArcGIS.SystemUtility
{
    // internal class providing event binding support for event providers
    internal sealed class IAnnotationErrorEvents_EventProvider : IAnnotationErrorEvents_Event, IDisposable
    {
        #region inits and members
        // NOTE: we use a weakreference so that both the client and the event provider can outlive each other
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One helper per add_ call, across both events of the interface. Null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Runtime wrapper for the source's connection point. It is released with ReleaseComObject
        /// when the last helper is removed, not left for the collector.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // init the connectionpoint and event sink helper ArrayList
        private void Init()
        {
            // get the required ConnectionPoint
            IConnectionPoint pTempConnectionPoint = null;
            // Must be the IID of the interface IAnnotationErrorEvents_SinkHelper implements,
            // because Advise asks the sink for it and cannot connect otherwise. Init needs the
            // source alive: once it has been collected, Target is null, the call throws and
            // nothing is subscribed.
            Guid riid = new Guid("A066D11D-9D0C-11D3-9FD5-00C04F6BC6A5");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pTempConnectionPoint);
            // FindConnectionPoint reports failure as an exception through interop, so past this
            // point m_ConnectionPoint is set.
            m_ConnectionPoint = pTempConnectionPoint;

            // create our internal EventSinkHelper ArrayList. (one for each event interface)
            m_aEventSinkHelpers = new ArrayList();
        }
        #endregion

        // add and remove methods for IAnnotationErrorEvents_Event interface Sink Helper
        #region IAnnotationErrorEvents_Event Members
        public void add_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler A_1)
        {
            // make sure an Event Sink Helper Object exists
            bool __lockTaken = false;
            try
            {
                // Enter with lockTaken lets the finally release the monitor only if it was
                // acquired. Locking this serializes every add_ and remove_ on one provider, so the
                // list and the connection point always change together.
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                // The connection point is looked up lazily, on the first add_ and again after the
                // last remove_ released it. Init recreates the list with it, so the two are either
                // both null or both set.
                if (m_ConnectionPoint == null) Init();

                // create an Event Sink Helper Object and...
                IAnnotationErrorEvents_SinkHelper oEventSinkHelper = new IAnnotationErrorEvents_SinkHelper();

                // ...ask it to advise the user
                // NOTE: this will fill in the out-param  m_dwCookie
                int iTempCookie = 0;
                // Advise runs before the helper gets its delegate or joins the list. If Advise
                // throws, the finally still releases the lock and nothing is stored. Events the
                // source sends between Advise and the delegate assignment find a null delegate and
                // are dropped by the helper.
                m_ConnectionPoint.Advise(oEventSinkHelper, out iTempCookie);
                // Kept on the helper because remove_ needs it to Unadvise exactly this connection.
                oEventSinkHelper.m_dwCookie = iTempCookie;

                // set the sinks delegate to forward incoming events
                oEventSinkHelper.m_ErrorAddingElementsDelegate = A_1;

                // store it in our local array
                m_aEventSinkHelpers.Add(oEventSinkHelper);

            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Equals matches delegates with the same target and method, so a new delegate built from
        /// the same method still removes the subscription.
        /// </summary>
        public void remove_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler A_1)
        {
            // get a local reference to the array of helpers
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                // Null before the first add_ and after the last remove_. Removing a handler that
                // was never added, or removing with no subscriptions, changes nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // check all helpers in the array
                    int iUBound = m_aEventSinkHelpers.Count;
                    for (int iIndex = 0; iIndex < iUBound; iIndex++)
                    {
                        // get an outgoing interface object obtained beforehand
                        IAnnotationErrorEvents_SinkHelper oEventSinkHelper;
                        // Every entry is a helper made by one add_ call for either event, and each
                        // carries exactly one non-null delegate. The null test below skips helpers
                        // made for the other event.
                        oEventSinkHelper = (IAnnotationErrorEvents_SinkHelper)m_aEventSinkHelpers[iIndex];

                        // check if its the one we are searching for
                        if (oEventSinkHelper.m_ErrorAddingElementsDelegate != null &&
                            oEventSinkHelper.m_ErrorAddingElementsDelegate.Equals(A_1) == true)
                        {
                            // remove it from the local array
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            // The cookie saved by add_ is the only key the connection point
                            // accepts for this helper. After this call the source stops calling
                            // it.
                            m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);

                            // check if it was the last one in the array
                            if (iUBound == 1)
                            {
                                // release the outgoing interface
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // dereference it
                                m_ConnectionPoint = null;
                                // iUBound counts helpers for both events of this interface. The
                                // connection point is released only when the last subscription of
                                // either kind goes, for example one ErrorAddingElements and one
                                // TooManyOverflow handler need two removes. Both fields return to
                                // null, so the next add_ runs Init again and a remove_ before that
                                // does nothing.
                                m_aEventSinkHelpers = null;
                            }
                            // iUBound still holds the count from before RemoveAt, so the loop must
                            // stop right after a removal or it would index past the shortened
                            // list. Only the first matching helper is removed. A handler added
                            // twice needs two removes, and the other helper stays advised.
                            break;
                        }
                    } // for searching through our internal array
                }
            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void add_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler A_1)
        {
            // make sure an Event Sink Helper Object exists
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_ConnectionPoint == null) Init();

                // create an Event Sink Helper Object and...
                IAnnotationErrorEvents_SinkHelper oEventSinkHelper = new IAnnotationErrorEvents_SinkHelper();

                // ...ask it to advise the user
                // NOTE: this will fill in the out-param  m_dwCookie
                int iTempCookie = 0;
                // Same order as add_ErrorAddingElements: the helper is stored only after Advise
                // succeeds.
                m_ConnectionPoint.Advise(oEventSinkHelper, out iTempCookie);
                oEventSinkHelper.m_dwCookie = iTempCookie;

                // set the sinks delegate to forward incoming events
                oEventSinkHelper.m_TooManyOverflowDelegate = A_1;

                // store it in our local array
                m_aEventSinkHelpers.Add(oEventSinkHelper);

            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler A_1)
        {
            // get a local reference to the array of helpers
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // check all helpers in the array
                    int iUBound = m_aEventSinkHelpers.Count;
                    for (int iIndex = 0; iIndex < iUBound; iIndex++)
                    {
                        // get an outgoing interface object obtained beforehand
                        IAnnotationErrorEvents_SinkHelper oEventSinkHelper;
                        oEventSinkHelper = (IAnnotationErrorEvents_SinkHelper)m_aEventSinkHelpers[iIndex];

                        // check if its the one we are searching for
                        if (oEventSinkHelper.m_TooManyOverflowDelegate != null &&
                            oEventSinkHelper.m_TooManyOverflowDelegate.Equals(A_1) == true)
                        {
                            // remove it from the local array
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            // This helper shares the list and the connection point with
                            // ErrorAddingElements helpers.
                            m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);

                            // check if it was the last one in the array
                            if (iUBound == 1)
                            {
                                // release the outgoing interface
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // dereference it
                                m_ConnectionPoint = null;
                                // The connection point is released only once no helper of either
                                // event remains.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } // for searching through our internal array
                }
            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // constructor
        public IAnnotationErrorEvents_EventProvider(Object A_1)
        {
            // A_1 is the eventsource (the object that is the source of the events)
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1);
        }

        // dispose
        public void Dispose()
        {
            // Connections advised by add_ are unadvised and the connection point is released.
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_ConnectionPoint != null)
                {
                    foreach (IAnnotationErrorEvents_SinkHelper oEventSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
    }
}

namespace ESRI.ArcGIS.SystemUtility
{
    // event sinkhelper class

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMapEvents_SinkHelper : ESRI.ArcGIS.Carto.IMapEvents
    {

        // delegate for incoming events
        public IMapEvents_VersionChangedEventHandler m_VersionChangedDelegate;
        /// <summary>
        /// A provider's add_ sets only one of these fields per helper, so each helper forwards a
        /// single event and ignores the other.
        /// </summary>
        public IMapEvents_FeatureClassChangedEventHandler m_FeatureClassChangedDelegate;


        // receiving methods for events
        public void VersionChanged(ESRI.ArcGIS.Geodatabase.IVersion A_1, ESRI.ArcGIS.Geodatabase.IVersion A_2)
        {
            // raise event?
            if (m_VersionChangedDelegate != null)
            {
                // Called by the source through COM. The handler runs synchronously on the calling
                // thread, and any exception it throws leaves this method back toward the source.
                m_VersionChangedDelegate(A_1, A_2);


            }

        }
        public void FeatureClassChanged(ESRI.ArcGIS.Geodatabase.IFeatureClass A_1, ESRI.ArcGIS.Geodatabase.IFeatureClass A_2)
        {
            // raise event?
            if (m_FeatureClassChangedDelegate != null)
            {
                m_FeatureClassChangedDelegate(A_1, A_2);


            }

        }

        // local variable
        public int m_dwCookie;

        // construction
        internal IMapEvents_SinkHelper()
        {
            // init data
            m_dwCookie = 0;
            // An event whose delegate stays null is received and ignored.
            m_VersionChangedDelegate = null;
            m_FeatureClassChangedDelegate = null;
        }
    }

    // internal class providing event binding support for event providers
    internal sealed class IMapEvents_EventProvider : IMapEvents_Event, IDisposable
    {
        #region inits and members
        // NOTE: we use a weakreference so that both the client and the event provider can outlive each other
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds helpers for both VersionChanged and FeatureClassChanged. It is null exactly when
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // init the connectionpoint and event sink helper ArrayList
        private void Init()
        {
            // get the required ConnectionPoint
            IConnectionPoint pTempConnectionPoint = null;
            // Must be the IID of the interface IMapEvents_SinkHelper implements, or Advise below
            // cannot connect. The source must still be alive when Init runs.
            Guid riid = new Guid("D1B15B2C-0723-11D3-9F33-00C04F6BC979");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pTempConnectionPoint);
            m_ConnectionPoint = pTempConnectionPoint;

            // create our internal EventSinkHelper ArrayList. (one for each event interface)
            m_aEventSinkHelpers = new ArrayList();
        }
        #endregion

        // add and remove methods for IMapEvents_Event interface Sink Helper
        #region IMapEvents_Event Members
        public void add_VersionChanged(IMapEvents_VersionChangedEventHandler A_1)
        {
            // make sure an Event Sink Helper Object exists
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                // A lookup happens on the first add_ and after every full release by the last
                // remove_.
                if (m_ConnectionPoint == null) Init();

                // create an Event Sink Helper Object and...
                IMapEvents_SinkHelper oEventSinkHelper = new IMapEvents_SinkHelper();

                // ...ask it to advise the user
                // NOTE: this will fill in the out-param  m_dwCookie
                int iTempCookie = 0;
                // If Advise throws, no helper is stored and the lock is still released.
                m_ConnectionPoint.Advise(oEventSinkHelper, out iTempCookie);
                // remove_ finds this connection again only through this cookie.
                oEventSinkHelper.m_dwCookie = iTempCookie;

                // set the sinks delegate to forward incoming events
                oEventSinkHelper.m_VersionChangedDelegate = A_1;

                // store it in our local array
                m_aEventSinkHelpers.Add(oEventSinkHelper);

            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_VersionChanged(IMapEvents_VersionChangedEventHandler A_1)
        {
            // get a local reference to the array of helpers
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // check all helpers in the array
                    int iUBound = m_aEventSinkHelpers.Count;
                    for (int iIndex = 0; iIndex < iUBound; iIndex++)
                    {
                        // get an outgoing interface object obtained beforehand
                        IMapEvents_SinkHelper oEventSinkHelper;
                        // Each helper here carries one delegate; the null test below passes over
                        // FeatureClassChanged helpers.
                        oEventSinkHelper = (IMapEvents_SinkHelper)m_aEventSinkHelpers[iIndex];

                        // check if its the one we are searching for
                        if (oEventSinkHelper.m_VersionChangedDelegate != null &&
                            oEventSinkHelper.m_VersionChangedDelegate.Equals(A_1) == true)
                        {
                            // remove it from the local array
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);

                            // check if it was the last one in the array
                            if (iUBound == 1)
                            {
                                // release the outgoing interface
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // dereference it
                                m_ConnectionPoint = null;
                                // Nulling the list makes later remove_ calls no-ops until an add_
                                // runs Init again.
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving at once keeps the stale bound from indexing past the
                            // shortened list and removes only one duplicate.
                            break;
                        }
                    } // for searching through our internal array
                }
            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void add_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler A_1)
        {
            // make sure an Event Sink Helper Object exists
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_ConnectionPoint == null) Init();

                // create an Event Sink Helper Object and...
                IMapEvents_SinkHelper oEventSinkHelper = new IMapEvents_SinkHelper();

                // ...ask it to advise the user
                // NOTE: this will fill in the out-param  m_dwCookie
                int iTempCookie = 0;
                m_ConnectionPoint.Advise(oEventSinkHelper, out iTempCookie);
                oEventSinkHelper.m_dwCookie = iTempCookie;

                // set the sinks delegate to forward incoming events
                oEventSinkHelper.m_FeatureClassChangedDelegate = A_1;

                // store it in our local array
                m_aEventSinkHelpers.Add(oEventSinkHelper);

            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler A_1)
        {
            // get a local reference to the array of helpers
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // check all helpers in the array
                    int iUBound = m_aEventSinkHelpers.Count;
                    for (int iIndex = 0; iIndex < iUBound; iIndex++)
                    {
                        // get an outgoing interface object obtained beforehand
                        IMapEvents_SinkHelper oEventSinkHelper;
                        oEventSinkHelper = (IMapEvents_SinkHelper)m_aEventSinkHelpers[iIndex];

                        // check if its the one we are searching for
                        if (oEventSinkHelper.m_FeatureClassChangedDelegate != null &&
                            oEventSinkHelper.m_FeatureClassChangedDelegate.Equals(A_1) == true)
                        {
                            // remove it from the local array
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            // The FeatureClassChanged helper leaves the list before Unadvise, and
                            // releasing happens only when no helper of either event is left.
                            m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);

                            // check if it was the last one in the array
                            if (iUBound == 1)
                            {
                                // release the outgoing interface
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // dereference it
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } // for searching through our internal array
                }
            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // constructor
        public IMapEvents_EventProvider(Object A_1)
        {
            // A_1 is the eventsource (the object that is the source of the events)
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1);
        }

        // dispose
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (IMapEvents_SinkHelper helper in m_aEventSinkHelpers)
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
            GC.SuppressFinalize(this);
        }
    }
}

namespace ESRI.ArcGIS.SystemUtility
{
    // event sinkhelper class

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMapEvents2_SinkHelper : ESRI.ArcGIS.Carto.IMapEvents2
    {

        // delegate for incoming events
        public IMapEvents2_TableChangedEventHandler m_TableChangedDelegate;
        /// <summary>
        /// Each helper made by IMapEvents2_EventProvider sets just one of these two fields.
        /// </summary>
        public IMapEvents2_ActiveGraphicsLayerChangedEventHandler m_ActiveGraphicsLayerChangedDelegate;


        // receiving methods for events
        public void TableChanged(ESRI.ArcGIS.Geodatabase.ITable A_1, ESRI.ArcGIS.Geodatabase.ITable A_2)
        {
            // raise event?
            if (m_TableChangedDelegate != null)
            {
                // The handler runs on the source's calling thread. Its exceptions are not caught
                // here.
                m_TableChangedDelegate(A_1, A_2);


            }

        }
        public void ActiveGraphicsLayerChanged(ESRI.ArcGIS.Carto.IGraphicsLayer A_1, ESRI.ArcGIS.Carto.IGraphicsLayer A_2)
        {
            // raise event?
            if (m_ActiveGraphicsLayerChangedDelegate != null)
            {
                m_ActiveGraphicsLayerChangedDelegate(A_1, A_2);


            }

        }

        // local variable
        public int m_dwCookie;

        // construction
        internal IMapEvents2_SinkHelper()
        {
            // init data
            m_dwCookie = 0;
            m_TableChangedDelegate = null;
            m_ActiveGraphicsLayerChangedDelegate = null;
        }
    }

    // internal class providing event binding support for event providers
    internal sealed class IMapEvents2_EventProvider : IMapEvents2_Event, IDisposable
    {
        #region inits and members
        // NOTE: we use a weakreference so that both the client and the event provider can outlive each other
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Shared by TableChanged and ActiveGraphicsLayerChanged helpers. It is null whenever the
        /// connection point is.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // init the connectionpoint and event sink helper ArrayList
        private void Init()
        {
            // get the required ConnectionPoint
            IConnectionPoint pTempConnectionPoint = null;
            // Must be the IID of the interface IMapEvents2_SinkHelper implements for Advise to
            // connect. It requires the weakly held source to still exist.
            Guid riid = new Guid("638A967B-1727-4BC3-BD0D-22413F411382");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pTempConnectionPoint);
            m_ConnectionPoint = pTempConnectionPoint;

            // create our internal EventSinkHelper ArrayList. (one for each event interface)
            m_aEventSinkHelpers = new ArrayList();
        }
        #endregion

        // add and remove methods for IMapEvents2_Event interface Sink Helper
        #region IMapEvents2_Event Members
        public void add_TableChanged(IMapEvents2_TableChangedEventHandler A_1)
        {
            // make sure an Event Sink Helper Object exists
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_ConnectionPoint == null) Init();

                // create an Event Sink Helper Object and...
                IMapEvents2_SinkHelper oEventSinkHelper = new IMapEvents2_SinkHelper();

                // ...ask it to advise the user
                // NOTE: this will fill in the out-param  m_dwCookie
                int iTempCookie = 0;
                // Advise comes first, so a failing Advise leaves the list unchanged.
                m_ConnectionPoint.Advise(oEventSinkHelper, out iTempCookie);
                oEventSinkHelper.m_dwCookie = iTempCookie;

                // set the sinks delegate to forward incoming events
                oEventSinkHelper.m_TableChangedDelegate = A_1;

                // store it in our local array
                m_aEventSinkHelpers.Add(oEventSinkHelper);

            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_TableChanged(IMapEvents2_TableChangedEventHandler A_1)
        {
            // get a local reference to the array of helpers
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // check all helpers in the array
                    int iUBound = m_aEventSinkHelpers.Count;
                    for (int iIndex = 0; iIndex < iUBound; iIndex++)
                    {
                        // get an outgoing interface object obtained beforehand
                        IMapEvents2_SinkHelper oEventSinkHelper;
                        oEventSinkHelper = (IMapEvents2_SinkHelper)m_aEventSinkHelpers[iIndex];

                        // check if its the one we are searching for
                        if (oEventSinkHelper.m_TableChangedDelegate != null &&
                            oEventSinkHelper.m_TableChangedDelegate.Equals(A_1) == true)
                        {
                            // remove it from the local array
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            // The cookie from add_ selects this connection; other helpers stay
                            // advised.
                            m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);

                            // check if it was the last one in the array
                            if (iUBound == 1)
                            {
                                // release the outgoing interface
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // dereference it
                                m_ConnectionPoint = null;
                                // Both fields reset together so the next add_ looks up the
                                // connection point again.
                                m_aEventSinkHelpers = null;
                            }
                            // Stop at the first match: iUBound is stale now, and a second
                            // identical subscription keeps its own helper.
                            break;
                        }
                    } // for searching through our internal array
                }
            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void add_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1)
        {
            // make sure an Event Sink Helper Object exists
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_ConnectionPoint == null) Init();

                // create an Event Sink Helper Object and...
                IMapEvents2_SinkHelper oEventSinkHelper = new IMapEvents2_SinkHelper();

                // ...ask it to advise the user
                // NOTE: this will fill in the out-param  m_dwCookie
                int iTempCookie = 0;
                m_ConnectionPoint.Advise(oEventSinkHelper, out iTempCookie);
                oEventSinkHelper.m_dwCookie = iTempCookie;

                // set the sinks delegate to forward incoming events
                oEventSinkHelper.m_ActiveGraphicsLayerChangedDelegate = A_1;

                // store it in our local array
                m_aEventSinkHelpers.Add(oEventSinkHelper);

            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1)
        {
            // get a local reference to the array of helpers
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // check all helpers in the array
                    int iUBound = m_aEventSinkHelpers.Count;
                    for (int iIndex = 0; iIndex < iUBound; iIndex++)
                    {
                        // get an outgoing interface object obtained beforehand
                        IMapEvents2_SinkHelper oEventSinkHelper;
                        oEventSinkHelper = (IMapEvents2_SinkHelper)m_aEventSinkHelpers[iIndex];

                        // check if its the one we are searching for
                        if (oEventSinkHelper.m_ActiveGraphicsLayerChangedDelegate != null &&
                            oEventSinkHelper.m_ActiveGraphicsLayerChangedDelegate.Equals(A_1) == true)
                        {
                            // remove it from the local array
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            // Removal of an ActiveGraphicsLayerChanged handler also counts toward
                            // releasing the shared connection point.
                            m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);

                            // check if it was the last one in the array
                            if (iUBound == 1)
                            {
                                // release the outgoing interface
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // dereference it
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } // for searching through our internal array
                }
            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // constructor
        public IMapEvents2_EventProvider(Object A_1)
        {
            // A_1 is the eventsource (the object that is the source of the events)
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1);
        }

        // dispose
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (IMapEvents2_SinkHelper helper in m_aEventSinkHelpers)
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
            GC.SuppressFinalize(this);
        }
    }
}

namespace ESRI.ArcGIS.SystemUtility
{
    // event sinkhelper class

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMapEvents3_SinkHelper : ESRI.ArcGIS.Carto.IMapEvents3
    {

        // delegate for incoming events
        public IMapEvents3_BeginBuildCacheEventHandler m_BeginBuildCacheDelegate;
        /// <summary>
        /// A provider's add_ fills only one of the two delegates on each helper.
        /// </summary>
        public IMapEvents3_EndBuildCacheEventHandler m_EndBuildCacheDelegate;


        // receiving methods for events
        public void BeginBuildCache(ESRI.ArcGIS.Carto.IMap A_1)
        {
            // raise event?
            if (m_BeginBuildCacheDelegate != null)
            {
                // BeginBuildCache and EndBuildCache pass the map as is, and the handler runs
                // synchronously on the caller's thread.
                m_BeginBuildCacheDelegate(A_1);


            }

        }
        public void EndBuildCache(ESRI.ArcGIS.Carto.IMap A_1)
        {
            // raise event?
            if (m_EndBuildCacheDelegate != null)
            {
                m_EndBuildCacheDelegate(A_1);


            }

        }

        // local variable
        public int m_dwCookie;

        // construction
        internal IMapEvents3_SinkHelper()
        {
            // init data
            m_dwCookie = 0;
            m_BeginBuildCacheDelegate = null;
            m_EndBuildCacheDelegate = null;
        }
    }

    // internal class providing event binding support for event providers
    internal sealed class IMapEvents3_EventProvider : IMapEvents3_Event, IDisposable
    {
        #region inits and members
        // NOTE: we use a weakreference so that both the client and the event provider can outlive each other
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One list for BeginBuildCache and EndBuildCache helpers. It is null exactly when
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // init the connectionpoint and event sink helper ArrayList
        private void Init()
        {
            // get the required ConnectionPoint
            IConnectionPoint pTempConnectionPoint = null;
            // Must be the IID of the interface IMapEvents3_SinkHelper implements. Init runs only
            // while the weakly held source is alive.
            Guid riid = new Guid("C1BA2686-83AC-4D40-8BBB-548D3F220808");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pTempConnectionPoint);
            m_ConnectionPoint = pTempConnectionPoint;

            // create our internal EventSinkHelper ArrayList. (one for each event interface)
            m_aEventSinkHelpers = new ArrayList();
        }
        #endregion

        // add and remove methods for IMapEvents3_Event interface Sink Helper
        #region IMapEvents3_Event Members
        public void add_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1)
        {
            // make sure an Event Sink Helper Object exists
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_ConnectionPoint == null) Init();

                // create an Event Sink Helper Object and...
                IMapEvents3_SinkHelper oEventSinkHelper = new IMapEvents3_SinkHelper();

                // ...ask it to advise the user
                // NOTE: this will fill in the out-param  m_dwCookie
                int iTempCookie = 0;
                // The helper joins the list only after Advise succeeds.
                m_ConnectionPoint.Advise(oEventSinkHelper, out iTempCookie);
                oEventSinkHelper.m_dwCookie = iTempCookie;

                // set the sinks delegate to forward incoming events
                oEventSinkHelper.m_BeginBuildCacheDelegate = A_1;

                // store it in our local array
                m_aEventSinkHelpers.Add(oEventSinkHelper);

            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1)
        {
            // get a local reference to the array of helpers
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // check all helpers in the array
                    int iUBound = m_aEventSinkHelpers.Count;
                    for (int iIndex = 0; iIndex < iUBound; iIndex++)
                    {
                        // get an outgoing interface object obtained beforehand
                        IMapEvents3_SinkHelper oEventSinkHelper;
                        oEventSinkHelper = (IMapEvents3_SinkHelper)m_aEventSinkHelpers[iIndex];

                        // check if its the one we are searching for
                        if (oEventSinkHelper.m_BeginBuildCacheDelegate != null &&
                            oEventSinkHelper.m_BeginBuildCacheDelegate.Equals(A_1) == true)
                        {
                            // remove it from the local array
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            // The cookie is the key Unadvise needs; other helpers keep their
                            // connections.
                            m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);

                            // check if it was the last one in the array
                            if (iUBound == 1)
                            {
                                // release the outgoing interface
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // dereference it
                                m_ConnectionPoint = null;
                                // Released only when this was the last helper of either event.
                                m_aEventSinkHelpers = null;
                            }
                            // iUBound is stale after RemoveAt, so the loop must end here.
                            break;
                        }
                    } // for searching through our internal array
                }
            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void add_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1)
        {
            // make sure an Event Sink Helper Object exists
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_ConnectionPoint == null) Init();

                // create an Event Sink Helper Object and...
                IMapEvents3_SinkHelper oEventSinkHelper = new IMapEvents3_SinkHelper();

                // ...ask it to advise the user
                // NOTE: this will fill in the out-param  m_dwCookie
                int iTempCookie = 0;
                m_ConnectionPoint.Advise(oEventSinkHelper, out iTempCookie);
                oEventSinkHelper.m_dwCookie = iTempCookie;

                // set the sinks delegate to forward incoming events
                oEventSinkHelper.m_EndBuildCacheDelegate = A_1;

                // store it in our local array
                m_aEventSinkHelpers.Add(oEventSinkHelper);

            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1)
        {
            // get a local reference to the array of helpers
            bool __lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // check all helpers in the array
                    int iUBound = m_aEventSinkHelpers.Count;
                    for (int iIndex = 0; iIndex < iUBound; iIndex++)
                    {
                        // get an outgoing interface object obtained beforehand
                        IMapEvents3_SinkHelper oEventSinkHelper;
                        oEventSinkHelper = (IMapEvents3_SinkHelper)m_aEventSinkHelpers[iIndex];

                        // check if its the one we are searching for
                        if (oEventSinkHelper.m_EndBuildCacheDelegate != null &&
                            oEventSinkHelper.m_EndBuildCacheDelegate.Equals(A_1) == true)
                        {
                            // remove it from the local array
                            m_aEventSinkHelpers.RemoveAt(iIndex);
                            m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);

                            // check if it was the last one in the array
                            if (iUBound == 1)
                            {
                                // release the outgoing interface
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // dereference it
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    } // for searching through our internal array
                }
            }
            finally
            {
                if (__lockTaken) System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        // constructor
        public IMapEvents3_EventProvider(Object A_1)
        {
            // A_1 is the eventsource (the object that is the source of the events)
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1);
        }

        // dispose
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (IMapEvents3_SinkHelper helper in m_aEventSinkHelpers)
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
            GC.SuppressFinalize(this);
        }
    }
}

namespace ESRI.ArcGIS.SystemUtility
{
    // event sinkhelper class

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMapSurroundEvents_SinkHelper : ESRI.ArcGIS.Carto.IMapSurroundEvents
    {

        // delegate for incoming events
        public IMapSurroundEvents_ContentsChangedEventHandler m_ContentsChangedDelegate;
        /// <summary>
        /// Each receiving method checks only its own delegate, so any of the three may be left null
        /// and that event is ignored.
        /// </summary>
        public IMapSurroundEvents_BeforeDrawEventHandler m_BeforeDrawDelegate;
        public IMapSurroundEvents_AfterDrawEventHandler m_AfterDrawDelegate;


        // receiving methods for events
        public void ContentsChanged()
        {
            // raise event?
            if (m_ContentsChangedDelegate != null)
            {
                // ContentsChanged carries no arguments; the handler gets only the notification.
                m_ContentsChangedDelegate();


            }

        }
        public void BeforeDraw(ESRI.ArcGIS.Display.IDisplay A_1)
        {
            // raise event?
            if (m_BeforeDrawDelegate != null)
            {
                // The display from the source goes to the handler unchanged, synchronously on the
                // calling thread.
                m_BeforeDrawDelegate(A_1);


            }

        }
        public void AfterDraw(ESRI.ArcGIS.Display.IDisplay A_1)
        {
            // raise event?
            if (m_AfterDrawDelegate != null)
            {
                m_AfterDrawDelegate(A_1);


            }

        }

        // local variable
        public int m_dwCookie;

        // construction
        internal IMapSurroundEvents_SinkHelper()
        {
            // init data
            m_dwCookie = 0;
            // Until a delegate is assigned, the matching event is received and dropped.
            m_ContentsChangedDelegate = null;
            m_BeforeDrawDelegate = null;
            m_AfterDrawDelegate = null;
        }
    }
}
