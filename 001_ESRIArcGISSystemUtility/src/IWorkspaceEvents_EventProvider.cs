/*
 * Exposes a COM workspace's dataset create, rename and delete notifications as .NET events by
 * advising one IWorkspaceEvents_SinkHelper per added handler on the workspace's connection point.
 * The connection point is found on the first add and kept, together with the list of advised
 * sinks, until the last sink is removed or Dispose runs. Each remove looks for the first sink
 * whose delegate for that event equals the handler and unadvises it by its cookie. It tears the
 * connection down only if that was the only sink listed. All changes to the shared point and list
 * happen under a lock on the provider.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
    internal sealed class IWorkspaceEvents_EventProvider: IWorkspaceEvents_Event, IDisposable
    {
        //Declare ConnectionPoint
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds the advised sinks for all three events; its Count decides in remove whether the
        /// connection point is kept.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init on the first add and cleared together with the sink list; null tells an add
        /// method to connect again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        //Constructor
        public IWorkspaceEvents_EventProvider(object A_1)
        {
            // Only a weak reference is kept, and the cast fails at once with InvalidCastException
            // if A_1 is not a connection point container.
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1);
        }

        //Initialize EventProvider
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The IID of the event interface to connect to, built from a fixed 16-byte array and
            // passed by ref to FindConnectionPoint.
            Guid interfaceId = new Guid((new byte[] {196, 193, 16, 218, 163, 9, 212, 17, 159, 170, 0, 192, 79, 107, 223, 12}));
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref interfaceId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // Each reconnection starts a fresh empty list; the previous one was already set to
            // null when the old connection was released.
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        //Advise/Unadvise events
        public void add_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler A_1)
        {
            try
            {
                // Locks the provider so two threads cannot both see a null connection point and
                // run Init twice.
                System.Threading.Monitor.Enter(this);
                if(m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEvents_SinkHelper sink = new IWorkspaceEvents_SinkHelper();
                // One sink and one COM connection per handler; for example, two handlers on
                // OnCreateDataset give two sinks with separate cookies.
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Combining the null field with A_1 leaves exactly A_1 in the sink, which the
                // matching remove later compares with Equals.
                sink.m_OnCreateDatasetDelegate = (IWorkspaceEvents_OnCreateDatasetEventHandler) Delegate.Combine(sink.m_OnCreateDatasetDelegate, A_1);
                // The sink is listed only after Advise and the cookie assignment, so Dispose can
                // unadvise every listed sink.
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds and disconnects the first sink whose create-dataset handler equals A_1, leaving
        /// all others connected.
        /// </summary>
        public void remove_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers !=null)
                    {
                        // This is the count before removal: 1 means this was the last sink of any
                        // event, and the connection is released too.
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                while (true)
                                    {
                                        IWorkspaceEvents_SinkHelper sink = (IWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        // Sinks for rename or delete have this field null and are
                                        // passed over.
                                        if (sink.m_OnCreateDatasetDelegate !=null && sink.m_OnCreateDatasetDelegate.Equals(A_1))
                                            {
                                        m_aEventSinkHelpers.RemoveAt(index);
                                                // Uses the cookie saved at add time to end this
                                                // sink's COM connection.
                                                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                                if (count > 1)
                                                    {
                                                        break;
                                                    }
                                                // After the last sink goes, the COM reference is
                                                // released and both fields are nulled, so the next
                                                // add runs Init and builds a new list.
                                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                                m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                                break;
                                            }
                                        index++;
                                        // Example: count 3 with no match checks indexes 0, 1 and 2
                                        // and then exits without changes.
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
        /// Subscribes a rename-dataset handler; the sink later passes it the dataset and both
        /// strings.
        /// </summary>
        public void add_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if(m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEvents_SinkHelper sink = new IWorkspaceEvents_SinkHelper();
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnRenameDatasetDelegate = (IWorkspaceEvents_OnRenameDatasetEventHandler) Delegate.Combine(sink.m_OnRenameDatasetDelegate, A_1);
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sink whose rename-dataset handler equals A_1; a handler added twice
        /// needs two removes.
        /// </summary>
        public void remove_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers !=null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                while (true)
                                    {
                                        IWorkspaceEvents_SinkHelper sink = (IWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        if (sink.m_OnRenameDatasetDelegate !=null && sink.m_OnRenameDatasetDelegate.Equals(A_1))
                                            {
                                        m_aEventSinkHelpers.RemoveAt(index);
                                                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                                // With count 2, removing one sink leaves one
                                                // connected sink, so the connection point stays.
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
        /// Subscribes a delete-dataset handler through its own advised sink, connecting first if
        /// needed.
        /// </summary>
        public void add_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if(m_ConnectionPoint == null)
                    {
                        Init();
                    }
                //Create new sink
                IWorkspaceEvents_SinkHelper sink = new IWorkspaceEvents_SinkHelper();
                int cookie = 0;
                //Advise the connectionpoint
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnDeleteDatasetDelegate = (IWorkspaceEvents_OnDeleteDatasetEventHandler) Delegate.Combine(sink.m_OnDeleteDatasetDelegate, A_1);
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one delete-dataset subscription, and releases the connection only when it was
        /// the sole listed sink.
        /// </summary>
        public void remove_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler A_1)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_aEventSinkHelpers !=null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                            {
                                while (true)
                                    {
                                        IWorkspaceEvents_SinkHelper sink = (IWorkspaceEvents_SinkHelper) m_aEventSinkHelpers[index];
                                        if (sink.m_OnDeleteDatasetDelegate !=null && sink.m_OnDeleteDatasetDelegate.Equals(A_1))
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
        event IWorkspaceEvents_OnCreateDatasetEventHandler IWorkspaceEvents_Event.OnCreateDataset
        {
            // These explicit interface events send += and -= to the add_ and remove_ methods, so
            // every += advises a new sink.
            add { add_OnCreateDataset(value); }
            remove { remove_OnCreateDataset(value); }
        }
        event IWorkspaceEvents_OnRenameDatasetEventHandler IWorkspaceEvents_Event.OnRenameDataset
        {
            add { add_OnRenameDataset(value); }
            remove { remove_OnRenameDataset(value); }
        }
        event IWorkspaceEvents_OnDeleteDatasetEventHandler IWorkspaceEvents_Event.OnDeleteDataset
        {
            add { add_OnDeleteDataset(value); }
            remove { remove_OnDeleteDataset(value); }
        }

        //Implements IDisposable
        public void Dispose()
        {
            // Unadvises every remaining sink and releases the connection point.
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint != null)
                    {
                        // The foreach runs only over a non-null list; each listed sink still holds
                        // the cookie it got from Advise.
                        if (m_aEventSinkHelpers != null)
                            {
                                foreach (IWorkspaceEvents_SinkHelper sink in m_aEventSinkHelpers)
                                    {
                                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                    }
                            }
                        // Released once after all sinks are unadvised; the provider is then back
                        // in its unconnected state, and a later add would call Init again.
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
