/*
 * Lets .NET code subscribe to a COM workspace's edit events with ordinary event syntax by turning
 * each added handler into its own COM sink, connected to the workspace's connection point. The
 * connection point is found lazily on the first add, and every advised sink is kept in a list
 * together with its cookie. Removing a handler finds the first sink whose delegate for that event
 * equals it and unadvises that sink. If that was the only sink in the list, it also releases the
 * connection point, so the next add finds it again. All add, remove and Dispose calls lock on the
 * provider instance because they share the connection point and the list.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
    internal sealed class IWorkspaceEditEvents_EventProvider: IWorkspaceEditEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the COM container alive; Init reads Target,
        /// so the container must still be reachable when the first handler is added.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one IWorkspaceEditEvents_SinkHelper per added handler, across all seven events; it
        /// is null before the first add and after the last sink is removed or Dispose runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected yet or torn down; each add method checks it to decide whether
        /// Init must run, and it is set and cleared together with the sink list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        //Constructor
        public IWorkspaceEditEvents_EventProvider(object A_1)
        {
            // The cast makes construction fail at once with InvalidCastException if the object
            // does not implement IConnectionPointContainer, rather than failing on the first
            // subscription.
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1);
        }

        //Initialize EventProvider
        private void Init()
        {
            // Finds the connection point for the edit-events interface and starts an empty sink
            // list; callers hold the lock and call this only while m_ConnectionPoint is null.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // IID of the source event interface whose connection point is requested, read from
            // the interop type of that interface.
            Guid interfaceId = typeof(IWorkspaceEditEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref interfaceId, out connectionPoint);
            // Storing the point and a fresh list together keeps the rule that both are null or
            // both are set.
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        //Advise/Unadvise events
        public void add_OnStartEditing(IWorkspaceEditEvents_OnStartEditingEventHandler A_1)
        {
            try
            {
                // Serializes subscription changes with the other add, remove and Dispose calls,
                // which all read and replace the same connection point and list.
                System.Threading.Monitor.Enter(this);
                // This is the first subscription, or the first after everything was removed, so
                // the provider connects before advising.
                if(m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEditEvents_SinkHelper sink = new IWorkspaceEditEvents_SinkHelper();
                // Each handler gets its own sink and its own COM connection, so three added
                // handlers mean three Advise calls and three cookies.
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                // The cookie is kept on the sink because Unadvise needs it during remove and
                // Dispose.
                sink.m_dwCookie = cookie;
                // The sink's field starts null, and combining null with A_1 yields A_1 itself, so
                // the sink holds exactly this one handler; remove relies on that to match it with
                // Equals.
                sink.m_OnStartEditingDelegate = (IWorkspaceEditEvents_OnStartEditingEventHandler) Delegate.Combine(sink.m_OnStartEditingDelegate, A_1);
                // The sink is added only after Advise succeeded; if Advise throws, it is never
                // listed and the finally block still releases the lock.
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one earlier add_OnStartEditing. It walks the list from the front, stops at the
        /// first sink whose start-editing delegate equals A_1 and disconnects it; if nothing
        /// matches, nothing changes.
        /// </summary>
        public void remove_OnStartEditing(IWorkspaceEditEvents_OnStartEditingEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                // The list is null when nothing was ever added or after the last sink was removed,
                // and then there is nothing to unadvise.
                if (m_aEventSinkHelpers !=null)
                    {
                        // Count is read before any removal, so count > 1 below means other sinks
                        // remain after this one goes.
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                while (true)
                                    {
                                        // The cast holds because only
                                        // IWorkspaceEditEvents_SinkHelper objects are ever added
                                        // to this list.
                                        IWorkspaceEditEvents_SinkHelper sink = (IWorkspaceEditEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        // Sinks created for other edit events have this field
                                        // null, so the null check skips them and only
                                        // start-editing sinks are compared.
                                        if (sink.m_OnStartEditingDelegate !=null && sink.m_OnStartEditingDelegate.Equals(A_1))
                                            {
                                        m_aEventSinkHelpers.RemoveAt(index);
                                                // Ends the COM connection using the cookie saved
                                                // when this sink was advised.
                                                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                                // Example: with three sinks listed, count is 3, so
                                                // the match is removed, two sinks stay connected and
                                                // the connection point is kept.
                                                if (count > 1)
                                                    {
                                                        break;
                                                    }
                                                // Count was 1, so the list is now empty: the COM
                                                // reference to the connection point is released and
                                                // both fields are nulled, which makes the next add
                                                // call Init again.
                                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                                m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                                break;
                                            }
                                        // No match yet; the loop stops after the last index, so
                                        // count 2 checks indexes 0 and 1 and then leaves the list
                                        // untouched.
                                        index++;
                                        if (index >= count)
                                            {
                                                break;
                                            }
                                    }
                            }
                    }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_OnStartEditing, but the new sink carries only a stop-editing handler,
        /// so its other delegate fields stay null.
        /// </summary>
        public void add_OnStopEditing(IWorkspaceEditEvents_OnStopEditingEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEditEvents_SinkHelper sink = new IWorkspaceEditEvents_SinkHelper();
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Only m_OnStopEditingDelegate is filled, and that is the field
                // remove_OnStopEditing later compares against.
                sink.m_OnStopEditingDelegate = (IWorkspaceEditEvents_OnStopEditingEventHandler) Delegate.Combine(sink.m_OnStopEditingDelegate, A_1);
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Disconnects the first sink whose stop-editing handler equals A_1; sinks for other events
        /// are skipped by the null check.
        /// </summary>
        public void remove_OnStopEditing(IWorkspaceEditEvents_OnStopEditingEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                // The loop ends only by break, either on a match or after the last
                                // index.
                                while (true)
                                    {
                                        IWorkspaceEditEvents_SinkHelper sink = (IWorkspaceEditEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        // Delegate Equals compares target and method, so a new
                                        // delegate built from the same method and object still
                                        // matches.
                                        if (sink.m_OnStopEditingDelegate != null && sink.m_OnStopEditingDelegate.Equals(A_1))
                                            {
                                                m_aEventSinkHelpers.RemoveAt(index);
                                                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                                if (count > 1)
                                                    {
                                                        break;
                                                    }
                                                // Reached only when the list held a single sink, so
                                                // no other subscription loses the connection point
                                                // here.
                                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                                m_ConnectionPoint = null;
                                                m_aEventSinkHelpers = null;
                                                break;
                                            }
                                        index++;
                                        if (index >= count)
                                            {
                                                break;
                                            }
                                    }
                            }
                    }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one start-edit-operation handler through a sink of its own, connecting first
        /// if m_ConnectionPoint is null.
        /// </summary>
        public void add_OnStartEditOperation(IWorkspaceEditEvents_OnStartEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEditEvents_SinkHelper sink = new IWorkspaceEditEvents_SinkHelper();
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnStartEditOperationDelegate = (IWorkspaceEditEvents_OnStartEditOperationEventHandler) Delegate.Combine(sink.m_OnStartEditOperationDelegate, A_1);
                // The list mixes sinks of every event kind, and Dispose relies on it to unadvise
                // all of them.
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one start-edit-operation subscription. A handler added twice has two sinks, and
        /// each call removes only the first of them.
        /// </summary>
        public void remove_OnStartEditOperation(IWorkspaceEditEvents_OnStartEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                while (true)
                                    {
                                        IWorkspaceEditEvents_SinkHelper sink = (IWorkspaceEditEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        if (sink.m_OnStartEditOperationDelegate != null && sink.m_OnStartEditOperationDelegate.Equals(A_1))
                                            {
                                                m_aEventSinkHelpers.RemoveAt(index);
                                                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                                if (count > 1)
                                                    {
                                                        break;
                                                    }
                                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                                m_ConnectionPoint = null;
                                                m_aEventSinkHelpers = null;
                                                break;
                                            }
                                        // The index advances only when there was no match; every
                                        // match path breaks out of the loop, so a removal never
                                        // shifts an index that is read again.
                                        index++;
                                        if (index >= count)
                                            {
                                                break;
                                            }
                                    }
                            }
                    }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one abort-edit-operation handler with the same connect, advise, cookie and
        /// list steps as the other add methods.
        /// </summary>
        public void add_OnAbortEditOperation(IWorkspaceEditEvents_OnAbortEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEditEvents_SinkHelper sink = new IWorkspaceEditEvents_SinkHelper();
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnAbortEditOperationDelegate = (IWorkspaceEditEvents_OnAbortEditOperationEventHandler) Delegate.Combine(sink.m_OnAbortEditOperationDelegate, A_1);
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sink matching A_1 on its abort-edit-operation field; with no match, or
        /// an empty or null list, it returns without touching COM.
        /// </summary>
        public void remove_OnAbortEditOperation(IWorkspaceEditEvents_OnAbortEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                while (true)
                                    {
                                        IWorkspaceEditEvents_SinkHelper sink = (IWorkspaceEditEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        if (sink.m_OnAbortEditOperationDelegate != null && sink.m_OnAbortEditOperationDelegate.Equals(A_1))
                                            {
                                                m_aEventSinkHelpers.RemoveAt(index);
                                                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                                // Count covers the whole list across all events, so
                                                // the connection point is kept as long as any other
                                                // subscription of any kind exists.
                                                if (count > 1)
                                                    {
                                                        break;
                                                    }
                                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                                m_ConnectionPoint = null;
                                                m_aEventSinkHelpers = null;
                                                break;
                                            }
                                        index++;
                                        if (index >= count)
                                            {
                                                break;
                                            }
                                    }
                            }
                    }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one stop-edit-operation handler; the lock is released in finally even if Init
        /// or Advise throws.
        /// </summary>
        public void add_OnStopEditOperation(IWorkspaceEditEvents_OnStopEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEditEvents_SinkHelper sink = new IWorkspaceEditEvents_SinkHelper();
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                // The cookie is stored before the sink enters the list, so every listed sink
                // carries the cookie Dispose will unadvise.
                sink.m_dwCookie = cookie;
                sink.m_OnStopEditOperationDelegate = (IWorkspaceEditEvents_OnStopEditOperationEventHandler) Delegate.Combine(sink.m_OnStopEditOperationDelegate, A_1);
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one stop-edit-operation subscription by delegate equality, following the same
        /// steps as the other remove methods.
        /// </summary>
        public void remove_OnStopEditOperation(IWorkspaceEditEvents_OnStopEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                while (true)
                                    {
                                        IWorkspaceEditEvents_SinkHelper sink = (IWorkspaceEditEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        if (sink.m_OnStopEditOperationDelegate != null && sink.m_OnStopEditOperationDelegate.Equals(A_1))
                                            {
                                                m_aEventSinkHelpers.RemoveAt(index);
                                                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                                if (count > 1)
                                                    {
                                                        break;
                                                    }
                                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                                m_ConnectionPoint = null;
                                                // With both fields null, Dispose skips its unadvise
                                                // loop and a later add starts again from Init.
                                                m_aEventSinkHelpers = null;
                                                break;
                                            }
                                        index++;
                                        if (index >= count)
                                            {
                                                break;
                                            }
                                    }
                            }
                    }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one undo-edit-operation handler as its own COM connection.
        /// </summary>
        public void add_OnUndoEditOperation(IWorkspaceEditEvents_OnUndoEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEditEvents_SinkHelper sink = new IWorkspaceEditEvents_SinkHelper();
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnUndoEditOperationDelegate = (IWorkspaceEditEvents_OnUndoEditOperationEventHandler) Delegate.Combine(sink.m_OnUndoEditOperationDelegate, A_1);
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first undo-edit-operation sink whose handler equals A_1.
        /// </summary>
        public void remove_OnUndoEditOperation(IWorkspaceEditEvents_OnUndoEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                while (true)
                                    {
                                        IWorkspaceEditEvents_SinkHelper sink = (IWorkspaceEditEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        if (sink.m_OnUndoEditOperationDelegate != null && sink.m_OnUndoEditOperationDelegate.Equals(A_1))
                                            {
                                                m_aEventSinkHelpers.RemoveAt(index);
                                                // Example: removing the second of two undo handlers
                                                // finds it at index 1, removes it there and
                                                // unadvises its own cookie; count was 2, so the
                                                // connection stays.
                                                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                                if (count > 1)
                                                    {
                                                        break;
                                                    }
                                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                                m_ConnectionPoint = null;
                                                m_aEventSinkHelpers = null;
                                                break;
                                            }
                                        index++;
                                        if (index >= count)
                                            {
                                                break;
                                            }
                                    }
                            }
                    }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one redo-edit-operation handler through its own advised sink.
        /// </summary>
        public void add_OnRedoEditOperation(IWorkspaceEditEvents_OnRedoEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEditEvents_SinkHelper sink = new IWorkspaceEditEvents_SinkHelper();
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnRedoEditOperationDelegate = (IWorkspaceEditEvents_OnRedoEditOperationEventHandler) Delegate.Combine(sink.m_OnRedoEditOperationDelegate, A_1);
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first redo-edit-operation sink matching A_1, and releases the connection
        /// point if it was the only sink listed.
        /// </summary>
        public void remove_OnRedoEditOperation(IWorkspaceEditEvents_OnRedoEditOperationEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                while (true)
                                    {
                                        IWorkspaceEditEvents_SinkHelper sink = (IWorkspaceEditEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        if (sink.m_OnRedoEditOperationDelegate != null && sink.m_OnRedoEditOperationDelegate.Equals(A_1))
                                            {
                                                m_aEventSinkHelpers.RemoveAt(index);
                                                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                                if (count > 1)
                                                    {
                                                        break;
                                                    }
                                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                                m_ConnectionPoint = null;
                                                m_aEventSinkHelpers = null;
                                                break;
                                            }
                                        index++;
                                        if (index >= count)
                                            {
                                                break;
                                            }
                                    }
                            }
                    }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        //Event accessors of the implemented interface
        event IWorkspaceEditEvents_OnStartEditingEventHandler IWorkspaceEditEvents_Event.OnStartEditing
        {
            // These explicit interface events route += and -= on IWorkspaceEditEvents_Event to the
            // add_ and remove_ methods above, so each += creates and advises a new sink.
            add { add_OnStartEditing(value); }
            remove { remove_OnStartEditing(value); }
        }
        event IWorkspaceEditEvents_OnStopEditingEventHandler IWorkspaceEditEvents_Event.OnStopEditing
        {
            add { add_OnStopEditing(value); }
            remove { remove_OnStopEditing(value); }
        }
        event IWorkspaceEditEvents_OnStartEditOperationEventHandler IWorkspaceEditEvents_Event.OnStartEditOperation
        {
            add { add_OnStartEditOperation(value); }
            remove { remove_OnStartEditOperation(value); }
        }
        event IWorkspaceEditEvents_OnAbortEditOperationEventHandler IWorkspaceEditEvents_Event.OnAbortEditOperation
        {
            add { add_OnAbortEditOperation(value); }
            remove { remove_OnAbortEditOperation(value); }
        }
        event IWorkspaceEditEvents_OnStopEditOperationEventHandler IWorkspaceEditEvents_Event.OnStopEditOperation
        {
            add { add_OnStopEditOperation(value); }
            remove { remove_OnStopEditOperation(value); }
        }
        event IWorkspaceEditEvents_OnUndoEditOperationEventHandler IWorkspaceEditEvents_Event.OnUndoEditOperation
        {
            add { add_OnUndoEditOperation(value); }
            remove { remove_OnUndoEditOperation(value); }
        }
        event IWorkspaceEditEvents_OnRedoEditOperationEventHandler IWorkspaceEditEvents_Event.OnRedoEditOperation
        {
            add { add_OnRedoEditOperation(value); }
            remove { remove_OnRedoEditOperation(value); }
        }

        //Implements IDisposable
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null means nothing is connected, either never initialized or the last sink was
                // removed; when it is set the list is set too, which is why the loop needs no null
                // check.
                if (m_ConnectionPoint != null)
                {
                    foreach (IWorkspaceEditEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Released only after every cookie has been unadvised, because Unadvise is
                    // called on this object.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Called whether or not anything was connected.
            GC.SuppressFinalize(this);
        }
    }
}
