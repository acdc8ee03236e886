/*
 * Bridges COM connection-point events from ArcGIS toolbar, customize-dialog and feature/operation
 * progress sources to .NET delegate events. Each event provider keeps a weak reference to the
 * source's connection-point container and looks up the connection point lazily, the first time a
 * handler is added. Every added handler gets its own new sink helper, which is advised on that
 * connection point and keeps the returned cookie and the one delegate it forwards calls to.
 * Removing a handler unadvises its matching sink; when the last one goes, the connection point is
 * released and the lazy state is reset, so a later add runs Init again. The sink helpers implement
 * the COM callback interfaces and invoke a delegate only when one is set.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseDistributed;

namespace ESRI.ArcGIS.SystemUtility
{
    internal sealed partial class IToolbarControlEvents_EventProvider : IToolbarControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the event source alive. Target is read only in Init,
        /// when the connection point is first needed.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds the sinks currently advised, one per added handler of any event. It is null until
        /// Init runs, and null again after the last sink is removed or after Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either not yet initialized or fully torn down. AdviseNewSink tests it to
        /// decide whether Init must run first.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        public IToolbarControlEvents_EventProvider(object connectionPointContainer)
        {
            // The cast runs here, so an object that does not implement IConnectionPointContainer
            // throws InvalidCastException at construction rather than at first subscription.
            m_wkConnectionPointContainer = new WeakReference((ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        private void Init()
        {
            ComTypes.IConnectionPoint connectionPoint = null;
            // Interface identifier of the outgoing event interface, passed by ref to
            // FindConnectionPoint to pick which connection point of the container to use.
            Guid eventsId = new Guid(new byte[] { 143, 53, 212, 183, 188, 60, 214, 17, 170, 9, 0, 16, 75, 182, 252, 28 });
            ((ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // Created together with the connection point, so the list and the connection point are
            // set and cleared as a pair.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Shared by every add accessor. The caller assigns the event's delegate and appends the
        /// sink to the list after this returns, still under the same lock.
        /// </summary>
        private IToolbarControlEvents_SinkHelper AdviseNewSink()
        {
            if (m_ConnectionPoint == null)
                Init();
            IToolbarControlEvents_SinkHelper sink = new IToolbarControlEvents_SinkHelper();
            int cookie = 0;
            // The cookie returned by Advise is the only key Unadvise accepts later, which is why
            // it is stored on the sink.
            m_ConnectionPoint.Advise(sink, out cookie);
            sink.m_dwCookie = cookie;
            return sink;
        }

        /// <summary>
        /// Shared by every remove accessor. getDelegate picks the sink field that belongs to the
        /// event being removed; sinks advised for other events have null in that field and are
        /// skipped.
        /// </summary>
        private void UnadviseSink(Delegate handler, Func<IToolbarControlEvents_SinkHelper, Delegate> getDelegate)
        {
            // Removing a handler before any add, or after teardown, returns without doing
            // anything.
            if (m_aEventSinkHelpers == null)
                return;
            // Taken before RemoveAt, so count includes the sink about to be removed.
            int count = m_aEventSinkHelpers.Count;
            for (int i = 0; i < count; i++)
            {
                IToolbarControlEvents_SinkHelper sink = (IToolbarControlEvents_SinkHelper)m_aEventSinkHelpers[i];
                Delegate current = getDelegate(sink);
                // Delegate Equals compares target and method, so a new delegate built from the
                // same instance and method still matches. Only the first match is removed, so a
                // handler added twice needs two removals.
                if (current != null && current.Equals(handler))
                {
                    // Safe to remove inside the loop because the loop breaks right after and never
                    // visits the shifted indices.
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    // True only when the removed sink was the last one. With two handlers, the
                    // first removal sees count 2 and keeps the connection point; the second sees
                    // 1, releases it and nulls both fields, so the next add calls Init again.
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }

        public event IToolbarControlEvents_OnMouseDownEventHandler OnMouseDown
        {
            add
            {
                // Locks the provider instance so that add, remove and Dispose never interleave on
                // the shared list and connection point.
                lock (this)
                {
                    IToolbarControlEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnMouseDownDelegate = value;
                    // Appended only after Advise has returned a cookie, so if Advise throws, no
                    // entry for this handler enters the list.
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnMouseDownDelegate);
                }
            }
        }

        /// <summary>
        /// Same advise-per-handler pattern as OnMouseDown; only the sink field that receives the
        /// delegate differs.
        /// </summary>
        public event IToolbarControlEvents_OnMouseUpEventHandler OnMouseUp
        {
            add
            {
                lock (this)
                {
                    IToolbarControlEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnMouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnMouseUpDelegate);
                }
            }
        }

        public event IToolbarControlEvents_OnMouseMoveEventHandler OnMouseMove
        {
            add
            {
                lock (this)
                {
                    IToolbarControlEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnMouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnMouseMoveDelegate);
                }
            }
        }

        public event IToolbarControlEvents_OnDoubleClickEventHandler OnDoubleClick
        {
            add
            {
                lock (this)
                {
                    IToolbarControlEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnDoubleClickDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnDoubleClickDelegate);
                }
            }
        }

        /// <summary>
        /// Each key and mouse event here gets its own sink and cookie, even when one handler object
        /// subscribes to several events.
        /// </summary>
        public event IToolbarControlEvents_OnKeyDownEventHandler OnKeyDown
        {
            add
            {
                lock (this)
                {
                    IToolbarControlEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnKeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnKeyDownDelegate);
                }
            }
        }

        public event IToolbarControlEvents_OnKeyUpEventHandler OnKeyUp
        {
            add
            {
                lock (this)
                {
                    IToolbarControlEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnKeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnKeyUpDelegate);
                }
            }
        }

        public event IToolbarControlEvents_OnItemClickEventHandler OnItemClick
        {
            add
            {
                lock (this)
                {
                    IToolbarControlEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnItemClickDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnItemClickDelegate);
                }
            }
        }

        /// <summary>
        /// Removal matches on the buddy-changed field only, so a delegate also added to another
        /// event is untouched there.
        /// </summary>
        public event IToolbarControlEvents_OnBuddyChangedEventHandler OnBuddyChanged
        {
            add
            {
                lock (this)
                {
                    IToolbarControlEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnBuddyChangedDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnBuddyChangedDelegate);
                }
            }
        }

        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // With no handler subscribed, or on a second call, the connection point is null
                // and only SuppressFinalize runs.
                if (m_ConnectionPoint != null)
                {
                    // Sinks are unadvised without being removed one by one; the whole list is
                    // dropped just below.
                    foreach (IToolbarControlEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                // Monitor.Enter and Exit on this take the same lock the accessors use, so Dispose
                // cannot run while an add or remove is in progress.
                System.Threading.Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface, so COM reaches this object
    /// only through ICustomizeDialogEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICustomizeDialogEvents_SinkHelper : ICustomizeDialogEvents
    {
        /// <summary>
        /// Assigned by the provider after Advise. A sink carries only the delegate of the event it
        /// was added for; the other field stays null.
        /// </summary>
        public ICustomizeDialogEvents_OnStartDialogEventHandler m_OnStartDialogDelegate;
        public ICustomizeDialogEvents_OnCloseDialogEventHandler m_OnCloseDialogDelegate;
        /// <summary>
        /// Cookie from Advise; the provider hands it back to Unadvise when the handler is removed
        /// or the provider is disposed.
        /// </summary>
        public int m_dwCookie;

        internal ICustomizeDialogEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnStartDialogDelegate = null;
            m_OnCloseDialogDelegate = null;
        }

        public void OnStartDialog()
        {
            // The source calls every advised sink for each event, so sinks added for the close
            // event reach this check with a null field and do nothing.
            if (m_OnStartDialogDelegate != null)
                m_OnStartDialogDelegate();
        }

        public void OnCloseDialog()
        {
            if (m_OnCloseDialogDelegate != null)
                m_OnCloseDialogDelegate();
        }
    }

    internal sealed partial class ICustomizeDialogEvents_EventProvider : ICustomizeDialogEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        public ICustomizeDialogEvents_EventProvider(object connectionPointContainer)
        {
            // Same weak, lazily resolved container as the toolbar provider; the cast again fails
            // here for an unsuitable object.
            m_wkConnectionPointContainer = new WeakReference((ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        private void Init()
        {
            ComTypes.IConnectionPoint connectionPoint = null;
            // Interface identifier of the customize-dialog event interface requested from the
            // container.
            Guid eventsId = new Guid(new byte[] { 10, 167, 75, 111, 193, 85, 97, 64, 162, 154, 242, 189, 156, 106, 11, 97 });
            ((ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Initializes on first use, then advises one new sink per call and returns it with its
        /// cookie set.
        /// </summary>
        private ICustomizeDialogEvents_SinkHelper AdviseNewSink()
        {
            if (m_ConnectionPoint == null)
                Init();
            ICustomizeDialogEvents_SinkHelper sink = new ICustomizeDialogEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sink, out cookie);
            sink.m_dwCookie = cookie;
            return sink;
        }

        /// <summary>
        /// getDelegate selects the start- or close-dialog field, so each remove accessor only
        /// matches sinks of its own event.
        /// </summary>
        private void UnadviseSink(Delegate handler, Func<ICustomizeDialogEvents_SinkHelper, Delegate> getDelegate)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int count = m_aEventSinkHelpers.Count;
            for (int i = 0; i < count; i++)
            {
                ICustomizeDialogEvents_SinkHelper sink = (ICustomizeDialogEvents_SinkHelper)m_aEventSinkHelpers[i];
                Delegate current = getDelegate(sink);
                if (current != null && current.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    // Count was read before removal, so this fires when the list has just become
                    // empty.
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }

        public event ICustomizeDialogEvents_OnStartDialogEventHandler OnStartDialog
        {
            add
            {
                lock (this)
                {
                    ICustomizeDialogEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnStartDialogDelegate = value;
                    // Appended only after Advise succeeded, under the accessor's lock.
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnStartDialogDelegate);
                }
            }
        }

        public event ICustomizeDialogEvents_OnCloseDialogEventHandler OnCloseDialog
        {
            add
            {
                lock (this)
                {
                    ICustomizeDialogEvents_SinkHelper sink = AdviseNewSink();
                    sink.m_OnCloseDialogDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSink(value, sink => sink.m_OnCloseDialogDelegate);
                }
            }
        }

        /// <summary>
        /// Releases whatever sinks remain; afterwards an add would call Init and look the
        /// connection point up again.
        /// </summary>
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (ICustomizeDialogEvents_SinkHelper helper in m_aEventSinkHelpers)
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

    /// <summary>
    /// Implements IFeatureProgress but forwards only Step; every other member is a fixed stub.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IFeatureProgress_SinkHelper : IFeatureProgress
    {
        public IFeatureProgress_StepEventHandler m_StepDelegate;
        public int m_dwCookie;

        internal IFeatureProgress_SinkHelper()
        {
            m_dwCookie = 0;
            m_StepDelegate = null;
        }

        /// <summary>
        /// Setters discard the values the source passes, so progress details such as class name,
        /// range and position are not surfaced to .NET handlers.
        /// </summary>
        public string FeatureClassName
        {
            set { }
        }

        public int MinFeatures
        {
            set { }
        }

        public int MaxFeatures
        {
            set { }
        }

        public int Position
        {
            set { }
        }

        public int StepValue
        {
            set { }
        }

        public bool IsCancelled
        {
            // Reports false on every read, so the source is never asked to stop through this sink.
            get { return false; }
        }

        public void Step()
        {
            // Invokes only the delegate set by the Step add accessor, with no arguments.
            if (m_StepDelegate != null)
                m_StepDelegate();
        }
    }

    internal sealed partial class IFeatureProgress_EventProvider : IFeatureProgress_Event, IDisposable
    {
        /// <summary>
        /// Same shared state as the other providers, but the add and remove logic is written inline
        /// in the Step event instead of in helper methods.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        public IFeatureProgress_EventProvider(object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((ComTypes.IConnectionPointContainer)connectionPointContainer, false);
        }

        private void Init()
        {
            ComTypes.IConnectionPoint connectionPoint = null;
            // Interface identifier of the feature-progress event interface passed to
            // FindConnectionPoint.
            Guid eventsId = new Guid(new byte[] { 221, 182, 211, 41, 23, 57, 210, 17, 170, 223, 0, 192, 79, 163, 60, 32 });
            ((ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event IFeatureProgress_StepEventHandler Step
        {
            add
            {
                lock (this)
                {
                    // Lazy initialization, as in AdviseNewSink: the connection point and list are
                    // created on the first add after construction or teardown.
                    if (m_ConnectionPoint == null)
                        Init();
                    IFeatureProgress_SinkHelper sink = new IFeatureProgress_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The delegate is stored after Advise, so a Step callback arriving in between
                    // finds a null field and is skipped.
                    sink.m_StepDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;
                    // Read before RemoveAt; a value of 1 below means this removal empties the
                    // list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        IFeatureProgress_SinkHelper sink = (IFeatureProgress_SinkHelper)m_aEventSinkHelpers[i];
                        // Same first-match rule as UnadviseSink: a handler added twice needs two
                        // removals.
                        if (sink.m_StepDelegate != null && sink.m_StepDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // Unadvises each remaining cookie before the connection point itself is
                    // released.
                    foreach (IFeatureProgress_SinkHelper helper in m_aEventSinkHelpers)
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

    /// <summary>
    /// Implements IOperationProgress but forwards only Startup; the property setters are stubs.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IOperationProgress_SinkHelper : IOperationProgress
    {
        public IOperationProgress_StartupEventHandler m_StartupDelegate;
        public int m_dwCookie;

        internal IOperationProgress_SinkHelper()
        {
            m_dwCookie = 0;
            m_StartupDelegate = null;
        }

        /// <summary>
        /// Setter ignores its value; operation details reach handlers only through the Startup
        /// argument.
        /// </summary>
        public esriOperationProgress CurrentOperation
        {
            set { }
        }

        public int Operations
        {
            set { }
        }

        public int ObjectCount
        {
            set { }
        }

        public void Startup(esriOperationProgress operation)
        {
            // Passes the operation value straight through to the delegate; nothing is called when
            // no handler is set.
            if (m_StartupDelegate != null)
                m_StartupDelegate(operation);
        }
    }
}
