/*
 * Exposes the scene control's COM events as .NET events by connecting a separate sink object to
 * the COM connection point for every handler added. The first add looks up the connection point
 * through a weak reference to the container. Each add then advises a new
 * ISceneControlEvents_SinkHelper, stores the returned cookie in it and records it in one list
 * shared by all seven events. A remove finds the first sink whose matching delegate field equals
 * the handler and unadvises it by cookie. When that was the last sink, the remove releases the
 * connection point and drops the list, so the next add starts over through Init. Dispose unadvises
 * whatever sinks remain, and all accessors and Dispose lock on the provider instance.
 */
namespace ESRI.ArcGIS.SystemUtility
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using ESRI.ArcGIS.Controls;
    
    /// <summary>
    /// Implements IDisposable as well, so a caller can disconnect every sink at once instead of
    /// removing handlers one by one.
    /// </summary>
    internal sealed class ISceneControlEvents_EventProvider : ISceneControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so this provider does not keep the COM container alive, and Init is its only
        /// reader.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler across all seven events, and is null until Init runs
        /// and again after the last sink is removed or Dispose runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Every add accessor tests this for null to decide whether Init must run before Advise.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Must run under the provider lock before the first Advise. If the container has already
        /// been collected, Target is null, the cast yields null and the FindConnectionPoint call
        /// throws a NullReferenceException.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The interface ID passed by ref to FindConnectionPoint, which under the COM contract
            // selects the outgoing interface whose connection point is returned.
            Guid guid =  new Guid(new byte[] { 14, 0xbf, 0x83, 0x18, 40, 0x69, 0xc1, 0x41, 0x8e, 0xe3, 0x9b, 0x88, 0x15, 0x1b, 0x71, 0x54 });
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Init is reached again after the last removal has nulled both fields, so each
            // reconnection starts with a new empty list.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event ISceneControlEvents_OnMouseDownEventHandler OnMouseDown
        {
            add
            {
                // lock(this) serialises this accessor with every other add and remove and with
                // Dispose on the same provider.
                lock (this)
                {
                    // Null before the first add and after the last remove, so the connection point
                    // is looked up again on demand.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    ISceneControlEvents_SinkHelper helper = new ISceneControlEvents_SinkHelper();
                    int pdwCookie = 0;
                    // The sink is connected before its delegate is set, so a callback that arrives
                    // in between reaches the sink's null check and is skipped.
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    // Unadvise accepts only this cookie, so it is kept on the sink that it
                    // identifies.
                    helper.m_dwCookie = pdwCookie;
                    // Combining with the still-null field yields value itself. If value is null,
                    // the sink stays advised with no handler, no remove can match it, and only
                    // Dispose unadvises it.
                    helper.m_OnMouseDownDelegate = (ISceneControlEvents_OnMouseDownEventHandler) Delegate.Combine(helper.m_OnMouseDownDelegate, value);
                    // The sink is added to the list only after Advise has succeeded, so the list
                    // never holds a sink without a cookie.
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A remove before any add, or after the last sink is gone, finds a null list
                    // and does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Taken before RemoveAt, so it counts the sinks including the one being
                        // removed. With two OnMouseDown handlers, count is 2 and the connection
                        // point survives the first removal. With one handler, count is 1 and
                        // everything is released.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            ISceneControlEvents_SinkHelper helper = (ISceneControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Only sinks whose OnMouseDown field is set can match, so sinks added
                            // for other events are passed over. Delegate equality compares target
                            // and method, so if the same handler was added twice, only the first
                            // equal sink is removed.
                            if ((helper.m_OnMouseDownDelegate != null) && helper.m_OnMouseDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Uses the cookie saved when this sink was advised.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Counts sinks of every event type, so the connection point stays
                                // open while any handler of any event remains.
                                if (count <= 1)
                                {
                                    // Releases the runtime callable wrapper's reference, and
                                    // nulling both fields sends the next add through Init.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // The break is required because RemoveAt shifts later entries
                                // down, and the loop bound still uses the old count. Without it,
                                // the next index could run past the end or hit the nulled list. It
                                // also limits one remove to one sink.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove pattern as OnMouseDown, matching only on m_OnMouseUpDelegate.
        /// </summary>
        public event ISceneControlEvents_OnMouseUpEventHandler OnMouseUp
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    ISceneControlEvents_SinkHelper helper = new ISceneControlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnMouseUpDelegate = (ISceneControlEvents_OnMouseUpEventHandler) Delegate.Combine(helper.m_OnMouseUpDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            ISceneControlEvents_SinkHelper helper = (ISceneControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnMouseUpDelegate != null) && helper.m_OnMouseUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, matching only on m_OnMouseMoveDelegate.
        /// </summary>
        public event ISceneControlEvents_OnMouseMoveEventHandler OnMouseMove
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    ISceneControlEvents_SinkHelper helper = new ISceneControlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnMouseMoveDelegate = (ISceneControlEvents_OnMouseMoveEventHandler) Delegate.Combine(helper.m_OnMouseMoveDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            ISceneControlEvents_SinkHelper helper = (ISceneControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnMouseMoveDelegate != null) && helper.m_OnMouseMoveDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, matching only on m_OnDoubleClickDelegate.
        /// </summary>
        public event ISceneControlEvents_OnDoubleClickEventHandler OnDoubleClick
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    ISceneControlEvents_SinkHelper helper = new ISceneControlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnDoubleClickDelegate = (ISceneControlEvents_OnDoubleClickEventHandler) Delegate.Combine(helper.m_OnDoubleClickDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            ISceneControlEvents_SinkHelper helper = (ISceneControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnDoubleClickDelegate != null) && helper.m_OnDoubleClickDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, matching only on m_OnKeyDownDelegate, and its handlers take two int
        /// arguments rather than four.
        /// </summary>
        public event ISceneControlEvents_OnKeyDownEventHandler OnKeyDown
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    ISceneControlEvents_SinkHelper helper = new ISceneControlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnKeyDownDelegate = (ISceneControlEvents_OnKeyDownEventHandler) Delegate.Combine(helper.m_OnKeyDownDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            ISceneControlEvents_SinkHelper helper = (ISceneControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnKeyDownDelegate != null) && helper.m_OnKeyDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, matching only on m_OnKeyUpDelegate.
        /// </summary>
        public event ISceneControlEvents_OnKeyUpEventHandler OnKeyUp
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    ISceneControlEvents_SinkHelper helper = new ISceneControlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnKeyUpDelegate = (ISceneControlEvents_OnKeyUpEventHandler) Delegate.Combine(helper.m_OnKeyUpDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            ISceneControlEvents_SinkHelper helper = (ISceneControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnKeyUpDelegate != null) && helper.m_OnKeyUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Its handlers receive a single object argument, but registration, matching and release
        /// work as they do for the mouse events.
        /// </summary>
        public event ISceneControlEvents_OnSceneReplacedEventHandler OnSceneReplaced
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    ISceneControlEvents_SinkHelper helper = new ISceneControlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnSceneReplacedDelegate = (ISceneControlEvents_OnSceneReplacedEventHandler) Delegate.Combine(helper.m_OnSceneReplacedDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            ISceneControlEvents_SinkHelper helper = (ISceneControlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_OnSceneReplacedDelegate != null) && helper.m_OnSceneReplacedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A_1 must implement IConnectionPointContainer or the cast throws InvalidCastException.
        /// Nothing is connected until the first handler is added.
        /// </summary>
        public ISceneControlEvents_EventProvider(object A_1)
        {
            // With trackResurrection false, the reference stops tracking the container once that
            // object is queued for finalisation.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) A_1, false);
        }
        
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            // Monitor.Enter with try/finally takes the same lock that the accessors' lock
            // statements use and releases it even if Unadvise throws.
            try
            {
                // Null when no handler is attached or Dispose has already run, which makes a
                // second Dispose a no-op.
                if (m_ConnectionPoint != null)
                {
                    // Each remaining sink is unadvised with its own cookie, whichever event it
                    // serves.
                    foreach (ISceneControlEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields left null, an add after Dispose runs Init again and
                    // reconnects.
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Runs after the lock is released and tells the runtime not to run a finalizer for
            // this instance.
            GC.SuppressFinalize(this);
        }
    }
}
