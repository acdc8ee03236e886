/*
 * Bridges the COM connection point of an event-source object to .NET delegates for the
 * IMapControlEvents2 event set. The constructor only holds the source weakly; the first add call
 * runs Init, which looks up the connection point and creates the helper list. Each add call
 * advises a new sink helper that carries one delegate and its cookie. Each remove call unadvises
 * the first matching helper, and releases the connection point when the last one goes. Every add,
 * remove and Dispose call runs under a lock on this instance, so the connection point and the list
 * change together.
 */
using System;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.SystemUtility
{
    internal sealed partial class IMapControlEvents2_EventProvider : IMapControlEvents2_Event, System.IDisposable
    {
        /// <summary>
        /// The source object is held through a WeakReference, so this provider does not keep it
        /// alive. Init reads Target only at the moment it first needs the connection point.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per successful add call, for all event kinds together. It is null
        /// before the first Init and again after the last helper is removed or Dispose runs. Every
        /// add and remove method treats null here as "nothing subscribed".
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// A null value means no connection is open. Every add method tests this field to decide
        /// whether Init must run. Every remove and Dispose path that releases the connection point
        /// sets it back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// A_1 must be castable to IConnectionPointContainer. A COM object that does not expose it,
        /// or any other object, makes the cast throw InvalidCastException here, before any state is
        /// set.
        /// </summary>
        public IMapControlEvents2_EventProvider(object A_1)
        {
            // The false argument means the reference stops tracking the target once the target is
            // finalized.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
        }

        /// <summary>
        /// Runs lazily, on the first add call and again after a remove or Dispose has torn the
        /// connection down. The caller holds the lock on this instance.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint TempConnectionPoint = null;
            // The interface identifier of the outgoing event interface, built from a fixed 16-byte
            // array. FindConnectionPoint uses it to pick the connection point on the container.
            System.Guid TempGUID = new System.Guid(new byte[] { 0xa1, 0xbc, 0x3d, 0x42, 0xe6, 0xb7, 0xd5, 0x11, 0xa9, 0xde, 0, 0x10, 0x4b, 0xb6, 0xfc, 0x1c });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref TempGUID, out TempConnectionPoint);
            this.m_ConnectionPoint = TempConnectionPoint;
            // A new empty list replaces whatever reference was there. Init only runs while
            // m_ConnectionPoint is null, and every path that nulls that field also nulls this
            // list, so no live helpers are lost.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        #region "IMapControlEvents2_EventProvider:IMapControlEvents2_Event Member Functions"

        /// <summary>
        /// Subscribes A_1 to OnMouseDown by advising a dedicated sink helper. Adding the same
        /// delegate twice creates two helpers and two advisories, so the handler runs twice per
        /// event until it is removed twice.
        /// </summary>
        public void add_OnMouseDown(IMapControlEvents2_OnMouseDownEventHandler A_1)
        {
            // The same lock is taken by every add and remove method and by Dispose. A
            // check-then-Init and an Advise therefore cannot interleave with a teardown on another
            // thread.
            lock (this)
            {
                // The lazy start: the connection point and list exist only while at least one
                // helper is advised.
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                // A new helper per subscription keeps cookies one-to-one with delegates, so each
                // can be unadvised on its own.
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                // Advise registers the helper as an event sink and returns the cookie that
                // Unadvise needs later. If Advise throws, the helper is never stored, so the list
                // holds only advised helpers.
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                // The cookie is stored on the helper itself. The remove methods and Dispose read
                // it from there, and no other record of it is kept.
                TempSinkHelper.m_dwCookie = TempCookie;
                // Only the OnMouseDown delegate field is assigned on this helper. The remove
                // methods match helpers by the delegate field of their own event, so this helper
                // is found only by remove_OnMouseDown.
                TempSinkHelper.m_OnMouseDownDelegate = A_1;
                // The helper is added after it is advised, so the list count equals the number of
                // open advisories. The remove methods use that count to decide when to release the
                // connection point.
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one occurrence of A_1 from OnMouseDown. If nothing is subscribed, or no
        /// helper carries an equal OnMouseDown delegate, the call changes nothing.
        /// </summary>
        public void remove_OnMouseDown(IMapControlEvents2_OnMouseDownEventHandler A_1)
        {
            lock (this)
            {
                // Null means no add has run since construction or since the last teardown, so
                // there is nothing to unadvise.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is taken before any removal. A value of 1 means the matched helper
                    // is the last one of any event kind, which triggers the full teardown below.
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    // The bound is a snapshot, but the loop breaks right after its single
                    // RemoveAt, so the shrinking list is never indexed past its end.
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        // Helpers created for other events keep this field null and are skipped.
                        // Equals compares delegates by target and method, so a newly built
                        // delegate for the same method and target also matches.
                        if (((TempSinkHelper.m_OnMouseDownDelegate != null) 
                                    && TempSinkHelper.m_OnMouseDownDelegate.Equals(A_1)))
                        {
                            // The helper leaves the list before Unadvise is called. If Unadvise
                            // throws, the helper is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            // Unadvise uses the cookie that Advise returned for this very helper.
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // Example: after OnMouseDown, OnKeyUp and OnAfterDraw were each added
                            // once, TempCount is 3. Removing the mouse-down handler leaves 2
                            // helpers and keeps the connection point. Only a remove that starts
                            // from a count of 1 falls through to the release.
                            if ((TempCount > 1))
                                break;
                            // The last helper is gone, so the runtime callable wrapper for the
                            // connection point is released rather than kept idle.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Both fields go back to null together. The next add of any event then
                            // runs Init and obtains a fresh connection point.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same advise pattern as add_OnMouseDown, but it fills only the OnMouseUp delegate field
        /// of the new helper. It shares the one connection point and list with every other event.
        /// </summary>
        public void add_OnMouseUp(IMapControlEvents2_OnMouseUpEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                // The helper's cookie is already set here, so a remove or Dispose can unadvise it
                // as soon as it is in the list.
                TempSinkHelper.m_OnMouseUpDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose OnMouseUp delegate equals A_1. The teardown rule counts
        /// helpers of every event kind, not only OnMouseUp ones.
        /// </summary>
        public void remove_OnMouseUp(IMapControlEvents2_OnMouseUpEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        // The null check skips helpers that carry some other event's delegate.
                        if (((TempSinkHelper.m_OnMouseUpDelegate != null) 
                                    && TempSinkHelper.m_OnMouseUpDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // Count 2 before removal leaves one helper of some event still
                            // advised, so the connection point stays open.
                            if ((TempCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnMouseMove. A handler registered here stays advised until a matching
        /// remove or Dispose.
        /// </summary>
        public void add_OnMouseMove(IMapControlEvents2_OnMouseMoveEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                // Only the OnMouseMove field is set, which ties this cookie to remove_OnMouseMove.
                TempSinkHelper.m_OnMouseMoveDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnMouseMove subscription. If the delegate was added twice, one of its two
        /// helpers remains until a second removal.
        /// </summary>
        public void remove_OnMouseMove(IMapControlEvents2_OnMouseMoveEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        // Matching uses delegate equality, not reference identity of the helper,
                        // because callers only hold the delegate.
                        if (((TempSinkHelper.m_OnMouseMoveDelegate != null) 
                                    && TempSinkHelper.m_OnMouseMoveDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnDoubleClick with its own helper and cookie, creating the connection
        /// point first if none is open.
        /// </summary>
        public void add_OnDoubleClick(IMapControlEvents2_OnDoubleClickEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnDoubleClickDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnDoubleClick subscription, and closes the shared connection point when it
        /// was the only helper left.
        /// </summary>
        public void remove_OnDoubleClick(IMapControlEvents2_OnDoubleClickEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnDoubleClickDelegate != null) 
                                    && TempSinkHelper.m_OnDoubleClickDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            // Unadvise with the stored cookie detaches just this helper. Other
                            // helpers on the same connection point stay advised.
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnSelectionChanged through the shared connection point.
        /// </summary>
        public void add_OnSelectionChanged(IMapControlEvents2_OnSelectionChangedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnSelectionChangedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnSelectionChanged subscription by delegate equality.
        /// </summary>
        public void remove_OnSelectionChanged(IMapControlEvents2_OnSelectionChangedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnSelectionChangedDelegate != null) 
                                    && TempSinkHelper.m_OnSelectionChangedDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // Example: with one selection handler and one refresh handler,
                            // TempCount is 2, so removing either one breaks here without a
                            // release.
                            if ((TempCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnViewRefreshed. The helper is advised before it is listed.
        /// </summary>
        public void add_OnViewRefreshed(IMapControlEvents2_OnViewRefreshedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnViewRefreshedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnViewRefreshed subscription. A null list or no match leaves all state as it
        /// was.
        /// </summary>
        public void remove_OnViewRefreshed(IMapControlEvents2_OnViewRefreshedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnViewRefreshedDelegate != null) 
                                    && TempSinkHelper.m_OnViewRefreshedDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // The release below runs only when this removal emptied the list.
                            if ((TempCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnBeforeScreenDraw. It runs Init first if the connection was never opened
        /// or was torn down.
        /// </summary>
        public void add_OnBeforeScreenDraw(IMapControlEvents2_OnBeforeScreenDrawEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnBeforeScreenDrawDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnBeforeScreenDraw subscription.
        /// </summary>
        public void remove_OnBeforeScreenDraw(IMapControlEvents2_OnBeforeScreenDrawEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnBeforeScreenDrawDelegate != null) 
                                    && TempSinkHelper.m_OnBeforeScreenDrawDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // A count greater than one means other helpers still depend on this
                            // connection point, so it must not be released.
                            if ((TempCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnAfterScreenDraw with a dedicated helper and cookie.
        /// </summary>
        public void add_OnAfterScreenDraw(IMapControlEvents2_OnAfterScreenDrawEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnAfterScreenDrawDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnAfterScreenDraw subscription.
        /// </summary>
        public void remove_OnAfterScreenDraw(IMapControlEvents2_OnAfterScreenDrawEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnAfterScreenDrawDelegate != null) 
                                    && TempSinkHelper.m_OnAfterScreenDrawDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount > 1))
                                break;
                            // The release here is paired with nulling both fields, keeping the
                            // rule that a null connection point means an absent list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnAfterDraw through the shared connection point.
        /// </summary>
        public void add_OnAfterDraw(IMapControlEvents2_OnAfterDrawEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnAfterDrawDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnAfterDraw subscription by delegate equality.
        /// </summary>
        public void remove_OnAfterDraw(IMapControlEvents2_OnAfterDrawEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnAfterDrawDelegate != null) 
                                    && TempSinkHelper.m_OnAfterDrawDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount > 1))
                                break;
                            // Example: a single OnAfterDraw handler gives TempCount 1, so its
                            // removal releases the connection point and a later add starts over
                            // with Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnExtentUpdated. Its helper carries only that delegate.
        /// </summary>
        public void add_OnExtentUpdated(IMapControlEvents2_OnExtentUpdatedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnExtentUpdatedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnExtentUpdated subscription.
        /// </summary>
        public void remove_OnExtentUpdated(IMapControlEvents2_OnExtentUpdatedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnExtentUpdatedDelegate != null) 
                                    && TempSinkHelper.m_OnExtentUpdatedDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            // Unadvise runs before the count check, so the matched helper is
                            // detached whether or not teardown follows.
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnFullExtentUpdated using the same lazy-init and advise steps as the other
        /// add methods.
        /// </summary>
        public void add_OnFullExtentUpdated(IMapControlEvents2_OnFullExtentUpdatedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnFullExtentUpdatedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnFullExtentUpdated subscription.
        /// </summary>
        public void remove_OnFullExtentUpdated(IMapControlEvents2_OnFullExtentUpdatedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnFullExtentUpdatedDelegate != null) 
                                    && TempSinkHelper.m_OnFullExtentUpdatedDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount > 1))
                                break;
                            // The connection point is released only after its last advisory has
                            // been removed.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnOleDrop with its own advised helper.
        /// </summary>
        public void add_OnOleDrop(IMapControlEvents2_OnOleDropEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnOleDropDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnOleDrop subscription. A delegate that was never added matches nothing, and
        /// the call returns without change.
        /// </summary>
        public void remove_OnOleDrop(IMapControlEvents2_OnOleDropEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnOleDropDelegate != null) 
                                    && TempSinkHelper.m_OnOleDropDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount > 1))
                                break;
                            // Teardown after the final helper. The list is discarded with it, not
                            // just emptied.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnKeyDown through the shared connection point.
        /// </summary>
        public void add_OnKeyDown(IMapControlEvents2_OnKeyDownEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnKeyDownDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnKeyDown subscription.
        /// </summary>
        public void remove_OnKeyDown(IMapControlEvents2_OnKeyDownEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnKeyDownDelegate != null) 
                                    && TempSinkHelper.m_OnKeyDownDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // Only the first matching helper is removed per call, which is why the
                            // loop always breaks after a match.
                            if ((TempCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnKeyUp and records the cookie on the new helper.
        /// </summary>
        public void add_OnKeyUp(IMapControlEvents2_OnKeyUpEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnKeyUpDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnKeyUp subscription.
        /// </summary>
        public void remove_OnKeyUp(IMapControlEvents2_OnKeyUpEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnKeyUpDelegate != null) 
                                    && TempSinkHelper.m_OnKeyUpDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // More than one helper before removal means the connection stays open
                            // for the rest.
                            if ((TempCount > 1))
                                break;
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to OnMapReplaced, the last event kind in this set, with the same advise
        /// steps.
        /// </summary>
        public void add_OnMapReplaced(IMapControlEvents2_OnMapReplacedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                    this.Init();
                IMapControlEvents2_SinkHelper TempSinkHelper = new IMapControlEvents2_SinkHelper();
                int TempCookie = 0;
                this.m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_OnMapReplacedDelegate = A_1;
                this.m_aEventSinkHelpers.Add(TempSinkHelper);
            }
        }

        /// <summary>
        /// Removes one OnMapReplaced subscription, and closes the connection if it was the only
        /// helper left.
        /// </summary>
        public void remove_OnMapReplaced(IMapControlEvents2_OnMapReplacedEventHandler A_1)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int TempCount = this.m_aEventSinkHelpers.Count;
                    for (int TempEventSinkHelperCount = 0; (TempEventSinkHelperCount < TempCount); TempEventSinkHelperCount = (TempEventSinkHelperCount + 1))
                    {
                        IMapControlEvents2_SinkHelper TempSinkHelper = ((IMapControlEvents2_SinkHelper)(this.m_aEventSinkHelpers[TempEventSinkHelperCount]));
                        if (((TempSinkHelper.m_OnMapReplacedDelegate != null) 
                                    && TempSinkHelper.m_OnMapReplacedDelegate.Equals(A_1)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(TempEventSinkHelperCount);
                            this.m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount > 1))
                                break;
                            // Releasing here and nulling both fields lets any later add of any
                            // event reopen the connection through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Tears down every remaining subscription at once under the same lock the add and remove
        /// methods use. When no connection is open it only suppresses finalization. After it runs,
        /// a later add call would open a new connection through Init.
        /// </summary>
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            // The try/finally around Monitor.Enter and Monitor.Exit has the same effect as a lock
            // statement. The lock is released even if Unadvise or ReleaseComObject throws.
            try
            {
                // A non-null connection point implies a non-null list, because Init sets both and
                // every teardown clears both. The foreach below therefore has a list to walk.
                if (m_ConnectionPoint != null)
                {
                    // Each helper's stored cookie is unadvised in list order. The list itself is
                    // not modified during the walk; it is dropped as a whole afterwards.
                    foreach (IMapControlEvents2_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // After every advisory is gone, the wrapper for the connection point is
                    // released, as in the last-remove path of the remove methods.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Tells the runtime not to run a finalizer for this instance, since the connection has
            // been handled here.
            System.GC.SuppressFinalize(this);
        }
    }
}
