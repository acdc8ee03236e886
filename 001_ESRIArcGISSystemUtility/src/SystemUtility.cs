/*
 * Connects COM connection-point events from geodatabase objects to .NET delegates. Each event
 * provider holds a weak reference to a COM connection-point container and looks up the connection
 * point for its event interface when the first handler is added. Every add_ call then creates a
 * fresh sink helper, advises it and records its cookie in a list. A sink helper implements the COM
 * event interface and forwards each call to the one delegate field the provider set on it.
 * Removing the last handler, or calling Dispose, releases the connection point, so the next add
 * starts over with a new lookup.
 */
namespace ESRI.ArcGIS.SystemUtility {
    /// <summary>
    /// Attaches relationship-class event handlers through a single connection point shared by all
    /// three events. Every add, remove and Dispose call takes a lock on the provider instance, so
    /// these calls run one at a time.
    /// </summary>
    internal sealed class IRelationshipClassEvents_EventProvider : IRelationshipClassEvents_Event, System.IDisposable {
        /// <summary>
        /// The reference is weak, so the provider does not keep the COM source alive. Init reads
        /// Target and needs the source to still be reachable when a handler is added while no
        /// connection point is held.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers that are currently advised, in the order they were added. It is
        /// null before the first add and again after the last remove or Dispose, always in step
        /// with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no sinks are advised. Every add checks this field and calls Init.
        /// Remove and Dispose set it back to null after releasing the COM object.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point and starts an empty helper list. It is called only under
        /// the lock and only while the connection point is null, so it never replaces a list that
        /// still holds advised helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGUID;
            // Guid(byte[]) needs exactly 16 bytes. These bytes form the interface ID that the
            // connection point is looked up by.
            byte[] data = new byte[] { 88, 63, 105, 166, 243, 239, 212, 17, 159, 239, 0, 192, 79, 107, 223, 12 };
            tempGUID = new System.Guid(data);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises a new sink helper, even for a delegate that was already added. Adding
        /// the same handler twice therefore gives two sinks and two callbacks per event, and each
        /// needs its own remove.
        /// </summary>
        public void add_OnCreate(IRelationshipClassEvents_OnCreateEventHandler A_1) {
            IRelationshipClassEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                // The lock object is the provider itself, the same one used by every other add,
                // remove and Dispose in this class.
                System.Threading.Monitor.Enter(this);
                // A null connection point means nothing is advised yet, or the last sink was
                // removed. Init then fetches the connection point and creates a fresh list.
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IRelationshipClassEvents_SinkHelper();
                tempInt = 0;
                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // needs later. If Advise throws, the helper is never added to the list, and the
                // finally block still releases the lock.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                // Only this delegate field is set. The helper forwards OnCreate and does nothing
                // for the other events the source calls on it.
                tempSinkHelper.m_OnCreateDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unadvises at most one helper: the first whose OnCreate delegate equals A_1. Delegate
        /// Equals compares target and method, so a separately created delegate for the same method
        /// on the same object matches. An unknown handler, or a provider that has no list, leaves
        /// the state unchanged.
        /// </summary>
        public void remove_OnCreate(IRelationshipClassEvents_OnCreateEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IRelationshipClassEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IRelationshipClassEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        // Helpers created by add_OnDelete or add_OnChange have a null OnCreate
                        // delegate, so they are skipped here.
                        if (((!((tempSinkHelper.m_OnCreateDelegate == null)) 
                                    && tempSinkHelper.m_OnCreateDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount is the list size before RemoveAt, so a value above 1 means
                            // other sinks still use the connection point. Example: with three
                            // helpers, removing one sees tempCount 3, breaks, and leaves two
                            // advised.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // The removed helper was the only one (tempCount 1), so the list is
                            // now empty. The connection point is released and both fields are
                            // reset, and the next add will call Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            // Leaving the loop matters here. After RemoveAt the indexes have
                            // shifted, tempCount is stale, and the list field is now null.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Uses the same advise sequence as add_OnCreate, but the new helper carries only the
        /// OnDelete delegate. It shares the list and connection point with the other events.
        /// </summary>
        public void add_OnDelete(IRelationshipClassEvents_OnDeleteEventHandler A_1) {
            IRelationshipClassEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IRelationshipClassEvents_SinkHelper();
                tempInt = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_OnDeleteDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only on the OnDelete delegate. A handler added for another event cannot be
        /// removed through this method, even if it is the same delegate.
        /// </summary>
        public void remove_OnDelete(IRelationshipClassEvents_OnDeleteEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IRelationshipClassEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IRelationshipClassEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((!((tempSinkHelper.m_OnDeleteDelegate == null)) 
                                    && tempSinkHelper.m_OnDeleteDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The count covers helpers of every event type in this provider. Any
                            // other remaining sink, including an OnCreate or OnChange one, keeps
                            // the connection point open.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // Reached only when the list held just this helper. The connection
                            // point is released, and later adds start from Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a separate helper that forwards only OnChange. Its cookie is stored on the
        /// helper so the matching remove can unadvise exactly this sink.
        /// </summary>
        public void add_OnChange(IRelationshipClassEvents_OnChangeEventHandler A_1) {
            IRelationshipClassEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IRelationshipClassEvents_SinkHelper();
                tempInt = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_OnChangeDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Searches the helpers in the order they were added and removes the first one whose
        /// OnChange delegate equals A_1. Other copies of the same handler stay advised.
        /// </summary>
        public void remove_OnChange(IRelationshipClassEvents_OnChangeEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IRelationshipClassEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IRelationshipClassEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((!((tempSinkHelper.m_OnChangeDelegate == null)) 
                                    && tempSinkHelper.m_OnChangeDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: with two helpers, one for OnCreate and one for OnChange,
                            // removing OnChange sees tempCount 2 and keeps the connection point
                            // for the OnCreate sink.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // Example: with a single OnChange helper, tempCount is 1, so the
                            // provider returns to its unconnected state.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// A_1 must be a COM object that implements IConnectionPointContainer, or the cast throws
        /// here. No connection is made until the first add.
        /// </summary>
        public IRelationshipClassEvents_EventProvider(object A_1) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
        }
        public void Dispose() {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            // Unadvise uses the cookie stored on each helper. The loop runs only while connected,
            // because the list is null whenever the connection point is.
            try {
                if (m_ConnectionPoint != null) {
                    foreach (IRelationshipClassEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // Runs after the lock is released. A second Dispose finds the connection point null
            // and changes nothing.
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// COM sink for object-class schema events. FHidden hides it in type libraries, and
    /// ClassInterfaceType.None means COM sees only the event interface it implements. The provider
    /// sets one delegate field on each instance.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IObjectClassSchemaEvents_SinkHelper : ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents {
        /// <summary>
        /// There is one delegate field per event, and each stays null unless the provider assigned
        /// it.
        /// </summary>
        public IObjectClassSchemaEvents_OnAddFieldEventHandler m_OnAddFieldDelegate;
        public IObjectClassSchemaEvents_OnDeleteFieldEventHandler m_OnDeleteFieldDelegate;
        public IObjectClassSchemaEvents_OnBehaviorChangedEventHandler m_OnBehaviorChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise, needed to unadvise this exact sink. It is 0 until the
        /// provider stores the real value.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM source. A null delegate makes the call do nothing, which is what
        /// happens on helpers registered for a different event.
        /// </summary>
        public void OnAddField(string A_1) {
            if ((m_OnAddFieldDelegate != null)) {
                m_OnAddFieldDelegate(A_1);
                return;
            }
        }
        /// <summary>
        /// Forwards the string argument to the handler as it was received. It does nothing when no
        /// OnDeleteField handler is set on this helper.
        /// </summary>
        public void OnDeleteField(string A_1) {
            if ((m_OnDeleteFieldDelegate != null)) {
                m_OnDeleteFieldDelegate(A_1);
                return;
            }
        }
        /// <summary>
        /// Takes no arguments. It invokes the handler only if this helper was created for
        /// OnBehaviorChanged.
        /// </summary>
        public void OnBehaviorChanged() {
            if ((m_OnBehaviorChangedDelegate != null)) {
                m_OnBehaviorChangedDelegate();
                return;
            }
        }
        /// <summary>
        /// Internal, so only this assembly creates helpers. Each helper starts with no delegates
        /// and a zero cookie until a provider advises it.
        /// </summary>
        internal IObjectClassSchemaEvents_SinkHelper() : 
                base() {
            this.m_dwCookie = 0;
            this.m_OnAddFieldDelegate = null;
            this.m_OnDeleteFieldDelegate = null;
            this.m_OnBehaviorChangedDelegate = null;
        }
    }
    /// <summary>
    /// Uses the same connection-point pattern as the relationship-class provider, for schema
    /// events. One connection point is shared by all handlers, each handler gets its own helper,
    /// and the instance itself is the lock.
    /// </summary>
    internal sealed class IObjectClassSchemaEvents_EventProvider : IObjectClassSchemaEvents_Event, System.IDisposable {
        /// <summary>
        /// The reference is weak, so the schema-event source can be collected while handlers are
        /// attached. Init needs it to still be alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// The helpers in this list are the only record of the cookies. Unadvise cannot target a
        /// sink that is not in it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only under the lock with no connection held. It replaces both fields together,
        /// keeping them either both set or both null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGUID;
            // Sixteen bytes for Guid(byte[]), giving the interface ID that FindConnectionPoint
            // looks up.
            byte[] data = new byte[] { 27, 145, 232, 241, 197, 107, 211, 17, 160, 33, 0, 192, 79, 107, 223, 14 };
            tempGUID = new System.Guid(data);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Advises a new helper that forwards only OnAddField. The first add on a disconnected
        /// provider also performs the connection-point lookup.
        /// </summary>
        public void add_OnAddField(IObjectClassSchemaEvents_OnAddFieldEventHandler A_1) {
            IObjectClassSchemaEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IObjectClassSchemaEvents_SinkHelper();
                tempInt = 0;
                // The cookie is stored on the helper only after Advise returns. A failed Advise
                // leaves the list unchanged.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_OnAddFieldDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unadvises the first helper whose OnAddField delegate equals A_1, compared by target and
        /// method. Nothing happens if no helper matches or the provider is disconnected.
        /// </summary>
        public void remove_OnAddField(IObjectClassSchemaEvents_OnAddFieldEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IObjectClassSchemaEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IObjectClassSchemaEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((!((tempSinkHelper.m_OnAddFieldDelegate == null)) 
                                    && tempSinkHelper.m_OnAddFieldDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount was read before RemoveAt, so a value above 1 means another
                            // helper, for any schema event, remains advised.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // This was the last helper. The connection point is released, and the
                            // list is dropped along with it.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Each call adds one more sink. Adding the same OnDeleteField handler twice gives two
        /// invocations per event.
        /// </summary>
        public void add_OnDeleteField(IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1) {
            IObjectClassSchemaEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IObjectClassSchemaEvents_SinkHelper();
                tempInt = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_OnDeleteFieldDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only helpers whose OnDeleteField delegate is set can match. Helpers for the other two
        /// events are passed over.
        /// </summary>
        public void remove_OnDeleteField(IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IObjectClassSchemaEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IObjectClassSchemaEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((!((tempSinkHelper.m_OnDeleteFieldDelegate == null)) 
                                    && tempSinkHelper.m_OnDeleteFieldDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: with OnAddField and OnDeleteField helpers, removing
                            // OnDeleteField sees tempCount 2 and breaks, keeping the connection
                            // for OnAddField.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // Example: the only helper is removed, so tempCount is 1 and the
                            // provider disconnects fully.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a helper that forwards the parameterless OnBehaviorChanged event. It shares the
        /// same list and lock as the other schema events.
        /// </summary>
        public void add_OnBehaviorChanged(IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1) {
            IObjectClassSchemaEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IObjectClassSchemaEvents_SinkHelper();
                tempInt = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_OnBehaviorChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one OnBehaviorChanged registration per call, the earliest added match.
        /// </summary>
        public void remove_OnBehaviorChanged(IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IObjectClassSchemaEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IObjectClassSchemaEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((!((tempSinkHelper.m_OnBehaviorChangedDelegate == null)) 
                                    && tempSinkHelper.m_OnBehaviorChangedDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((tempCount > 1)) {
                                break;
                            }
                            // Reached only when no helpers are left. Releasing the connection
                            // point lets the next add reconnect through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The cast to IConnectionPointContainer throws for an object that does not implement it.
        /// Only a weak reference is kept.
        /// </summary>
        public IObjectClassSchemaEvents_EventProvider(object A_1) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
        }
        /// <summary>
        /// Disconnects every remaining helper regardless of event. Afterwards the provider behaves
        /// as if newly constructed, and a later add would connect again.
        /// </summary>
        public void Dispose() {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    // Each stored cookie is unadvised in list order before the connection point
                    // itself is released.
                    foreach (IObjectClassSchemaEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // Runs outside the lock. A repeated Dispose only reaches this line.
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// COM sink for version events. Each method checks its own delegate, so a helper created for
    /// one event ignores the other three.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IVersionEvents_SinkHelper : ESRI.ArcGIS.Geodatabase.IVersionEvents {
        /// <summary>
        /// These delegate fields are public so the provider can assign the one it needs right after
        /// Advise.
        /// </summary>
        public IVersionEvents_OnConflictsDetectedEventHandler m_OnConflictsDetectedDelegate;
        public IVersionEvents_OnReconcileEventHandler m_OnReconcileDelegate;
        public IVersionEvents_OnRefreshVersionEventHandler m_OnRefreshVersionDelegate;
        public IVersionEvents_OnRedefineVersionEventHandler m_OnRedefineVersionDelegate;
        /// <summary>
        /// Holds the value Advise returned, which the provider passes to Unadvise when this helper
        /// is removed or disposed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The parameters are ref, so any values the handler assigns flow back to the COM caller
        /// when this method returns. With no handler set, the values are returned as received.
        /// </summary>
        public void OnConflictsDetected(ref bool A_1, ref bool A_2, ref string A_3) {
            if ((m_OnConflictsDetectedDelegate != null)) {
                m_OnConflictsDetectedDelegate(ref A_1, ref A_2, ref A_3);
                return;
            }
        }
        /// <summary>
        /// Passes the string and flag straight to the handler when one is set.
        /// </summary>
        public void OnReconcile(string A_1, bool A_2) {
            if ((m_OnReconcileDelegate != null)) {
                m_OnReconcileDelegate(A_1, A_2);
                return;
            }
        }
        /// <summary>
        /// Invokes the handler only on a helper created by add_OnRefreshVersion.
        /// </summary>
        public void OnRefreshVersion() {
            if ((m_OnRefreshVersionDelegate != null)) {
                m_OnRefreshVersionDelegate();
                return;
            }
        }
        /// <summary>
        /// Forwards both string arguments in the order received.
        /// </summary>
        public void OnRedefineVersion(string A_1, string A_2) {
            if ((m_OnRedefineVersionDelegate != null)) {
                m_OnRedefineVersionDelegate(A_1, A_2);
                return;
            }
        }
        /// <summary>
        /// Every delegate starts null, so a freshly advised helper does nothing until the provider
        /// sets its one field.
        /// </summary>
        internal IVersionEvents_SinkHelper() : 
                base() {
            this.m_dwCookie = 0;
            this.m_OnConflictsDetectedDelegate = null;
            this.m_OnReconcileDelegate = null;
            this.m_OnRefreshVersionDelegate = null;
            this.m_OnRedefineVersionDelegate = null;
        }
    }
    /// <summary>
    /// Provider for version events with four separately removable handlers. They share one
    /// connection point, one helper list and the instance lock.
    /// </summary>
    internal sealed class IVersionEvents_EventProvider : IVersionEvents_Event, System.IDisposable {
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Unlike the other providers, this one derives the ID from the interop type instead of a
        /// byte array, so the lookup follows whatever IVersionEvents declares.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGUID;
            // Interface ID of the version event interface, taken from the interop type that the
            // sink implements.
            tempGUID = typeof(ESRI.ArcGIS.Geodatabase.IVersionEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Advises a new helper for OnConflictsDetected. The handler can change the ref arguments
        /// seen by the COM source.
        /// </summary>
        public void add_OnConflictsDetected(IVersionEvents_OnConflictsDetectedEventHandler A_1) {
            IVersionEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IVersionEvents_SinkHelper();
                tempInt = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_OnConflictsDetectedDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds the first helper whose OnConflictsDetected delegate equals A_1 and unadvises it.
        /// Handlers for the other three version events are untouched.
        /// </summary>
        public void remove_OnConflictsDetected(IVersionEvents_OnConflictsDetectedEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IVersionEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IVersionEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((!((tempSinkHelper.m_OnConflictsDetectedDelegate == null)) 
                                    && tempSinkHelper.m_OnConflictsDetectedDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // A count above 1 before removal means other version sinks still
                            // depend on the connection point.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // This was the last sink, so the connection point is released and the
                            // provider returns to its unconnected state.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds one more OnReconcile sink on each call, reconnecting first if the provider had been
        /// fully disconnected.
        /// </summary>
        public void add_OnReconcile(IVersionEvents_OnReconcileEventHandler A_1) {
            IVersionEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IVersionEvents_SinkHelper();
                tempInt = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_OnReconcileDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes only one matching OnReconcile registration per call, leaving duplicates advised.
        /// </summary>
        public void remove_OnReconcile(IVersionEvents_OnReconcileEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IVersionEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IVersionEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((!((tempSinkHelper.m_OnReconcileDelegate == null)) 
                                    && tempSinkHelper.m_OnReconcileDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: with four helpers, one per version event, removing
                            // OnReconcile sees tempCount 4 and keeps the connection.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // Reached with tempCount 1. With no sinks left, the COM connection
                            // point reference is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a helper forwarding the parameterless OnRefreshVersion event and stores its
        /// cookie.
        /// </summary>
        public void add_OnRefreshVersion(IVersionEvents_OnRefreshVersionEventHandler A_1) {
            IVersionEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IVersionEvents_SinkHelper();
                tempInt = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_OnRefreshVersionDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// An unmatched delegate or a null list leaves everything as it was. No exception is raised
        /// for an unknown handler.
        /// </summary>
        public void remove_OnRefreshVersion(IVersionEvents_OnRefreshVersionEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IVersionEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IVersionEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((!((tempSinkHelper.m_OnRefreshVersionDelegate == null)) 
                                    && tempSinkHelper.m_OnRefreshVersionDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Other sinks remain, so the connection point stays and only this
                            // cookie was unadvised.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // Releasing the connection point here and setting both fields to null
                            // makes the next add perform a fresh FindConnectionPoint.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Advises a helper that forwards OnRedefineVersion with its two string arguments.
        /// </summary>
        public void add_OnRedefineVersion(IVersionEvents_OnRedefineVersionEventHandler A_1) {
            IVersionEvents_SinkHelper tempSinkHelper;
            int tempInt;
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                    Init();
                tempSinkHelper = new IVersionEvents_SinkHelper();
                tempInt = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempInt);
                tempSinkHelper.m_dwCookie = tempInt;
                tempSinkHelper.m_OnRedefineVersionDelegate = A_1;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the OnRedefineVersion delegate by target and method, and removes the earliest
        /// match only.
        /// </summary>
        public void remove_OnRedefineVersion(IVersionEvents_OnRedefineVersionEventHandler A_1) {
            int tempCount;
            int tempIndex;
            IVersionEvents_SinkHelper tempSinkHelper;
            try {
                System.Threading.Monitor.Enter(this);
                if (!((m_aEventSinkHelpers == null))) {
                    tempCount = m_aEventSinkHelpers.Count;
                    for (tempIndex = 0; (tempIndex < tempCount); tempIndex++) {
                        tempSinkHelper = ((IVersionEvents_SinkHelper)(m_aEventSinkHelpers[tempIndex]));
                        if (((!((tempSinkHelper.m_OnRedefineVersionDelegate == null)) 
                                    && tempSinkHelper.m_OnRedefineVersionDelegate.Equals(A_1)) 
                                    == true)) {
                            // Found a matching sink. Remove it from the list.
                            m_aEventSinkHelpers.RemoveAt(tempIndex);
                            // Unadvise the corresponding sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: with two OnRedefineVersion helpers for the same handler,
                            // the first remove sees tempCount 2 and leaves the second one advised.
                            if ((tempCount > 1)) {
                                break;
                            }
                            // Example: removing the last helper leaves the list empty, so the
                            // provider disconnects.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores only a weak reference to the version source after checking that it is an
        /// IConnectionPointContainer.
        /// </summary>
        public IVersionEvents_EventProvider(object A_1) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)), false);
        }
        /// <summary>
        /// Unadvises all four kinds of version sinks in one pass, then drops the connection point
        /// and the list.
        /// </summary>
        public void Dispose() {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    foreach (IVersionEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // Runs after the state is reset and the lock is released. A repeated call only reaches
            // this line.
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// COM sink for the second version-event interface, built like the other helpers: one optional
    /// delegate per event and a cookie.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IVersionEvents2_SinkHelper : ESRI.ArcGIS.Geodatabase.IVersionEvents2 {
        /// <summary>
        /// Each field is null unless assigned after creation, and a null field makes the matching
        /// event a no-op.
        /// </summary>
        public IVersionEvents2_OnArchiveUpdatedEventHandler m_OnArchiveUpdatedDelegate;
        public IVersionEvents2_OnBeginReconcileEventHandler m_OnBeginReconcileDelegate;
        public IVersionEvents2_OnPostEventHandler m_OnPostDelegate;
        public IVersionEvents2_OnDeleteVersionEventHandler m_OnDeleteVersionDelegate;
        /// <summary>
        /// Cookie for this sink's Advise call; 0 until it is set.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// A_1 is passed to the handler as an object without any cast.
        /// </summary>
        public void OnArchiveUpdated(object A_1) {
            if ((m_OnArchiveUpdatedDelegate != null)) {
                m_OnArchiveUpdatedDelegate(A_1);
                return;
            }
        }
        /// <summary>
        /// Forwards the string argument when a handler is set on this helper.
        /// </summary>
        public void OnBeginReconcile(string A_1) {
            if ((m_OnBeginReconcileDelegate != null)) {
                m_OnBeginReconcileDelegate(A_1);
                return;
            }
        }
        /// <summary>
        /// Invokes the OnPost handler if this helper carries one, and otherwise returns without
        /// action.
        /// </summary>
        public void OnPost(string A_1) {
            if ((m_OnPostDelegate != null)) {
                m_OnPostDelegate(A_1);
                return;
            }
        }
        /// <summary>
        /// Does nothing on helpers created for the other events of this interface.
        /// </summary>
        public void OnDeleteVersion(string A_1) {
            if ((m_OnDeleteVersionDelegate != null)) {
                m_OnDeleteVersionDelegate(A_1);
                return;
            }
        }
        /// <summary>
        /// Internal constructor. Helpers start with a zero cookie and no delegates until they are
        /// advised and assigned.
        /// </summary>
        internal IVersionEvents2_SinkHelper() : 
                base() {
            this.m_dwCookie = 0;
            this.m_OnArchiveUpdatedDelegate = null;
            this.m_OnBeginReconcileDelegate = null;
            this.m_OnPostDelegate = null;
            this.m_OnDeleteVersionDelegate = null;
        }
    }
}
