/*
 * Connects .NET event handlers to a COM connection point. Each handler added for one of eight
 * event kinds gets its own sink object. That sink is advised on the connection point with its own
 * cookie and kept in a list. Init finds the connection point on the first add, from a container
 * held only through a weak reference, so the provider does not keep that container alive. Removing
 * the last listed sink, or calling Dispose, unadvises, releases the connection point and nulls
 * both fields, so a later add starts over with Init. Every add, remove and Dispose runs under a
 * lock on the instance.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.SystemUtility
{

    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    // Connection point support: event provider implementation.
    internal sealed partial class ITOCControlEvents_EventProvider : ITOCControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the container alive; only Init reads it, on an
        /// add that finds no connection point held.
        /// </summary>
        System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in add order. It is null before the first add
        /// and again after the last remove or Dispose, which is why each remove tests it for null
        /// before searching.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Strong reference obtained by Init. Every add treats null as "not connected yet", and
        /// every release sets it back to null together with the sink list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Initializes a new instance of the class.
        // <param name="A_1">Connection point container object.</param>
        public ITOCControlEvents_EventProvider(Object A_1)
        {
            // The argument is cast here, so an object that is not a connection point container
            // fails at construction with InvalidCastException rather than on the first add; no
            // connection is made yet.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)));
        }

        /// <summary>
        /// Called only from the add methods, under the lock and only while no connection point is
        /// held. Replacing the sink list with an empty one loses nothing, because the list is
        /// nulled in the same places as the connection point.
        /// </summary>
        private void Init()
        {
            // Get the connection point container and the connection point.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint l_ConnectionPoint = null;
            // Identifier of the outgoing interface to look up, built from 16 bytes in Guid's byte
            // order; FindConnectionPoint is asked for exactly this interface.
            System.Guid l_uuid = new System.Guid(new byte[] { 235, 92, 183, 214, 20, 238, 60, 76, 131, 217, 29, 29, 140, 120, 40, 199 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref l_uuid, out l_ConnectionPoint);
            // Assigned only after FindConnectionPoint returns, so if that call throws, the field
            // stays null and the next add runs Init again.
            m_ConnectionPoint = l_ConnectionPoint;

            // Creates the sink helper array.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new sink, even when the same handler is added twice, so every add
        /// needs a matching remove. The cookie from Advise is what later lets remove or Dispose
        /// detach exactly this sink.
        /// </summary>
        public void add_OnMouseDown(ITOCControlEvents_OnMouseDownEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                // First subscription, or first after everything was removed or disposed: connect
                // now.
                if (null == m_ConnectionPoint)
                    Init();
                var l_EventSinkHelper = new ITOCControlEvents_SinkHelper();
                int l_Cookie = 0;
                // If Advise throws, the helper is never listed, and the finally block still
                // releases the lock.
                m_ConnectionPoint.Advise(l_EventSinkHelper, out l_Cookie);
                // The cookie is kept on the helper because Unadvise needs the same value; this
                // method sets only the mouse-down delegate field.
                l_EventSinkHelper.m_dwCookie = l_Cookie;
                l_EventSinkHelper.m_OnMouseDownDelegate = A_1;
                m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first listed sink whose mouse-down delegate equals the handler by delegate
        /// Equals, which compares target and method. One call undoes one add, so a handler added
        /// twice needs two removes. A handler never added, or a call made before any add, changes
        /// nothing.
        /// </summary>
        public void remove_OnMouseDown(ITOCControlEvents_OnMouseDownEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Count is read before removal, so a value of 1 means the only sink is going
                    // and the list ends up empty. Example: with three sinks listed, removing the
                    // one at index 1 leaves two and keeps the connection point.
                    int l_helperCount = m_aEventSinkHelpers.Count;
                    for (int l_helperIndex = 0; l_helperIndex < l_helperCount; l_helperIndex++)
                    {
                        ITOCControlEvents_SinkHelper l_EventSinkHelper = (ITOCControlEvents_SinkHelper)m_aEventSinkHelpers[l_helperIndex];
                        if ((null != l_EventSinkHelper.m_OnMouseDownDelegate) && (l_EventSinkHelper.m_OnMouseDownDelegate.Equals(A_1)))
                        {
                            // Removing inside the loop works only because the loop breaks right
                            // after, so the stale count and shifted indexes are never used.
                            m_aEventSinkHelpers.RemoveAt(l_helperIndex);
                            m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                            // Last sink gone: release the connection point and drop both fields,
                            // so the next add runs Init against the container again.
                            if (l_helperCount == 1)
                            {
                                // Decrements the runtime wrapper's reference count on the COM
                                // connection point object.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Same steps as the mouse-down add, but the new sink carries the mouse-up handler; a
        /// mouse-down and a mouse-up subscription are separate advises with separate cookies.
        /// </summary>
        public void add_OnMouseUp(ITOCControlEvents_OnMouseUpEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                var l_EventSinkHelper = new ITOCControlEvents_SinkHelper();
                int l_Cookie = 0;
                m_ConnectionPoint.Advise(l_EventSinkHelper, out l_Cookie);
                l_EventSinkHelper.m_dwCookie = l_Cookie;
                l_EventSinkHelper.m_OnMouseUpDelegate = A_1;
                m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks only at each sink's mouse-up field, so sinks advised for other event kinds are
        /// never detached here.
        /// </summary>
        public void remove_OnMouseUp(ITOCControlEvents_OnMouseUpEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int l_helperCount = m_aEventSinkHelpers.Count;
                    for (int l_helperIndex = 0; l_helperIndex < l_helperCount; l_helperIndex++)
                    {
                        ITOCControlEvents_SinkHelper l_EventSinkHelper = (ITOCControlEvents_SinkHelper)m_aEventSinkHelpers[l_helperIndex];
                        // The null test skips sinks created by the other add methods, which do not
                        // set this field.
                        if ((null != l_EventSinkHelper.m_OnMouseUpDelegate) && (l_EventSinkHelper.m_OnMouseUpDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_helperIndex);
                            m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                            if (l_helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Mouse-move handlers also get one sink and one cookie each.
        /// </summary>
        public void add_OnMouseMove(ITOCControlEvents_OnMouseMoveEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                var l_EventSinkHelper = new ITOCControlEvents_SinkHelper();
                int l_Cookie = 0;
                m_ConnectionPoint.Advise(l_EventSinkHelper, out l_Cookie);
                l_EventSinkHelper.m_dwCookie = l_Cookie;
                l_EventSinkHelper.m_OnMouseMoveDelegate = A_1;
                m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Repeatedly adding and removing the only listed sink runs Init and ReleaseComObject on
        /// every cycle, since the connection point is dropped whenever the list empties.
        /// </summary>
        public void remove_OnMouseMove(ITOCControlEvents_OnMouseMoveEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int l_helperCount = m_aEventSinkHelpers.Count;
                    for (int l_helperIndex = 0; l_helperIndex < l_helperCount; l_helperIndex++)
                    {
                        ITOCControlEvents_SinkHelper l_EventSinkHelper = (ITOCControlEvents_SinkHelper)m_aEventSinkHelpers[l_helperIndex];
                        // Only the first matching sink is taken; later duplicates stay advised
                        // until further removes.
                        if ((null != l_EventSinkHelper.m_OnMouseMoveDelegate) && (l_EventSinkHelper.m_OnMouseMoveDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_helperIndex);
                            m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                            if (l_helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// The new sink carries only the double-click handler; the connection point is shared with
        /// every other sink in the list.
        /// </summary>
        public void add_OnDoubleClick(ITOCControlEvents_OnDoubleClickEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                var l_EventSinkHelper = new ITOCControlEvents_SinkHelper();
                int l_Cookie = 0;
                m_ConnectionPoint.Advise(l_EventSinkHelper, out l_Cookie);
                l_EventSinkHelper.m_dwCookie = l_Cookie;
                l_EventSinkHelper.m_OnDoubleClickDelegate = A_1;
                m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches at most one double-click sink per call.
        /// </summary>
        public void remove_OnDoubleClick(ITOCControlEvents_OnDoubleClickEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int l_helperCount = m_aEventSinkHelpers.Count;
                    for (int l_helperIndex = 0; l_helperIndex < l_helperCount; l_helperIndex++)
                    {
                        ITOCControlEvents_SinkHelper l_EventSinkHelper = (ITOCControlEvents_SinkHelper)m_aEventSinkHelpers[l_helperIndex];
                        if ((null != l_EventSinkHelper.m_OnDoubleClickDelegate) && (l_EventSinkHelper.m_OnDoubleClickDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_helperIndex);
                            m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                            // Compares the pre-removal count, so this runs exactly when the list
                            // has just become empty.
                            if (l_helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Key-down handlers follow the same advise-per-handler pattern, with the cookie stored
        /// before the helper is listed.
        /// </summary>
        public void add_OnKeyDown(ITOCControlEvents_OnKeyDownEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                var l_EventSinkHelper = new ITOCControlEvents_SinkHelper();
                int l_Cookie = 0;
                m_ConnectionPoint.Advise(l_EventSinkHelper, out l_Cookie);
                l_EventSinkHelper.m_dwCookie = l_Cookie;
                l_EventSinkHelper.m_OnKeyDownDelegate = A_1;
                m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A key-down handler that was never added leaves both the list and the connection point
        /// untouched.
        /// </summary>
        public void remove_OnKeyDown(ITOCControlEvents_OnKeyDownEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int l_helperCount = m_aEventSinkHelpers.Count;
                    for (int l_helperIndex = 0; l_helperIndex < l_helperCount; l_helperIndex++)
                    {
                        ITOCControlEvents_SinkHelper l_EventSinkHelper = (ITOCControlEvents_SinkHelper)m_aEventSinkHelpers[l_helperIndex];
                        if ((null != l_EventSinkHelper.m_OnKeyDownDelegate) && (l_EventSinkHelper.m_OnKeyDownDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_helperIndex);
                            // The cookie identifies this particular advise, so the other sinks on
                            // the same connection point keep receiving calls.
                            m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                            if (l_helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// The new sink carries only the key-up handler.
        /// </summary>
        public void add_OnKeyUp(ITOCControlEvents_OnKeyUpEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                var l_EventSinkHelper = new ITOCControlEvents_SinkHelper();
                int l_Cookie = 0;
                m_ConnectionPoint.Advise(l_EventSinkHelper, out l_Cookie);
                l_EventSinkHelper.m_dwCookie = l_Cookie;
                l_EventSinkHelper.m_OnKeyUpDelegate = A_1;
                m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first sink whose key-up delegate equals the handler and releases the
        /// connection point if it was the last one listed.
        /// </summary>
        public void remove_OnKeyUp(ITOCControlEvents_OnKeyUpEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int l_helperCount = m_aEventSinkHelpers.Count;
                    for (int l_helperIndex = 0; l_helperIndex < l_helperCount; l_helperIndex++)
                    {
                        ITOCControlEvents_SinkHelper l_EventSinkHelper = (ITOCControlEvents_SinkHelper)m_aEventSinkHelpers[l_helperIndex];
                        if ((null != l_EventSinkHelper.m_OnKeyUpDelegate) && (l_EventSinkHelper.m_OnKeyUpDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_helperIndex);
                            m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                            if (l_helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscriptions for the start of label editing get their own sink and cookie, like every
        /// other kind.
        /// </summary>
        public void add_OnBeginLabelEdit(ITOCControlEvents_OnBeginLabelEditEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                var l_EventSinkHelper = new ITOCControlEvents_SinkHelper();
                int l_Cookie = 0;
                m_ConnectionPoint.Advise(l_EventSinkHelper, out l_Cookie);
                l_EventSinkHelper.m_dwCookie = l_Cookie;
                l_EventSinkHelper.m_OnBeginLabelEditDelegate = A_1;
                m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the begin-label-edit field only; an end-label-edit sink holding an equal
        /// delegate is not touched.
        /// </summary>
        public void remove_OnBeginLabelEdit(ITOCControlEvents_OnBeginLabelEditEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int l_helperCount = m_aEventSinkHelpers.Count;
                    for (int l_helperIndex = 0; l_helperIndex < l_helperCount; l_helperIndex++)
                    {
                        ITOCControlEvents_SinkHelper l_EventSinkHelper = (ITOCControlEvents_SinkHelper)m_aEventSinkHelpers[l_helperIndex];
                        if ((null != l_EventSinkHelper.m_OnBeginLabelEditDelegate) && (l_EventSinkHelper.m_OnBeginLabelEditDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_helperIndex);
                            m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                            if (l_helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// The new sink carries only the end-label-edit handler.
        /// </summary>
        public void add_OnEndLabelEdit(ITOCControlEvents_OnEndLabelEditEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                var l_EventSinkHelper = new ITOCControlEvents_SinkHelper();
                int l_Cookie = 0;
                m_ConnectionPoint.Advise(l_EventSinkHelper, out l_Cookie);
                l_EventSinkHelper.m_dwCookie = l_Cookie;
                l_EventSinkHelper.m_OnEndLabelEditDelegate = A_1;
                m_aEventSinkHelpers.Add(l_EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Last of the remove methods, with the same first-match, one-per-call removal and release
        /// of the connection point on the last sink.
        /// </summary>
        public void remove_OnEndLabelEdit(ITOCControlEvents_OnEndLabelEditEventHandler A_1)
        {
            //lock
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int l_helperCount = m_aEventSinkHelpers.Count;
                    for (int l_helperIndex = 0; l_helperIndex < l_helperCount; l_helperIndex++)
                    {
                        ITOCControlEvents_SinkHelper l_EventSinkHelper = (ITOCControlEvents_SinkHelper)m_aEventSinkHelpers[l_helperIndex];
                        if ((null != l_EventSinkHelper.m_OnEndLabelEditDelegate) && (l_EventSinkHelper.m_OnEndLabelEditDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(l_helperIndex);
                            m_ConnectionPoint.Unadvise(l_EventSinkHelper.m_dwCookie);
                            if (l_helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Implements the Dispose function of the IDisposable interface.
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means Dispose already ran or nothing is subscribed, so a
                // second Dispose does nothing.
                if (m_ConnectionPoint != null)
                {
                    // Each listed helper holds the cookie from its own Advise, so this loop
                    // detaches every subscription still active.
                    foreach (ITOCControlEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // Leaves the same state as a remove of the last sink, so a later add would
                    // connect again through Init.
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Called after the lock is released; tells the runtime not to run a finalizer for this
            // instance.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
