/*
 * Exposes COM event listeners to managed code. It declares eleven handler delegates for version,
 * workspace-edit and workspace notifications, and thirteen ComImport listener classes. Each class
 * is tied by its Guid to a registered COM class and names one source interface through
 * ComSourceInterfaces. Every listener class declares the same lifecycle group (Startup with a raw
 * interface pointer, Shutdown, AdviseEvents with an IUnknown source and a UID, and
 * UnadviseEvents), followed by its event hooks. Twelve classes expose those hooks as add_/remove_
 * method pairs, while LayerEventsListenerClass exposes one extern event. Every member is extern,
 * so no managed logic runs here; the runtime routes each call to the COM object.
 */
namespace ESRI.ArcGIS.SystemUtility
{
    /// <summary>
    /// All three parameters are ref, so whatever a handler assigns to conflictsRemoved,
    /// errorOccurred or errorString is visible to the raiser after the handler returns. For
    /// example, a handler that sets errorOccurred = true and errorString = "failed" hands both
    /// values back. errorString crosses the boundary as a BSTR in both directions because it is
    /// ref. ComVisible(false) keeps this delegate out of any exported type library, as it does for
    /// every delegate in this file.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IVersionEvents_OnConflictsDetectedEventHandler(ref bool conflictsRemoved, ref bool errorOccurred, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string errorString);

    /// <summary>
    /// Takes no arguments, so a handler learns only that the notification fired. Any context it
    /// needs has to come from objects it already holds.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IVersionEvents_OnRefreshVersionEventHandler();

    /// <summary>
    /// This is the first of five parameterless workspace-edit handlers (abort, redo, start
    /// operation, stop operation, undo). Because they share the shape void(), one method can be
    /// wrapped in each of these delegate types. Each wrapping is still a separate delegate type,
    /// though, with no implicit conversion between them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnAbortEditOperationEventHandler();

    /// <summary>
    /// Same empty signature as the abort handler. A delegate created as this type must be removed
    /// as this type; an instance of a sibling type with the same target is not equal to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnRedoEditOperationEventHandler();

    /// <summary>
    /// Parameterless, like the other edit-operation handlers. Note that starting an edit operation
    /// and starting an edit session use different delegates; the session form carries a bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnStartEditOperationEventHandler();

    /// <summary>
    /// withUndoRedo is marked [In] and passed by value. Assigning to it inside a handler changes
    /// only the local copy and never reaches the raiser.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnStartEditingEventHandler([System.Runtime.InteropServices.In] bool withUndoRedo);

    /// <summary>
    /// Parameterless counterpart to the start-edit-operation handler. Subscribers that track open
    /// operations need both kinds attached to see the full pair.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnStopEditOperationEventHandler();

    /// <summary>
    /// saveEdits is [In] and by value, like withUndoRedo on the start-editing handler. The handler
    /// only reads it; it cannot influence the value the raiser holds.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnStopEditingEventHandler([System.Runtime.InteropServices.In] bool saveEdits);

    /// <summary>
    /// Last of the parameterless edit handlers. Its shape is identical to redo, so the delegate
    /// type alone tells the two apart when handlers are registered.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IWorkspaceEditEvents_OnUndoEditOperationEventHandler();

    /// <summary>
    /// Dataset arrives as a COM interface marshaled as IDataset, and it is [In], so the handler
    /// gets a reference but cannot replace the caller's. The parameter keeps its capitalized name
    /// as written.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IWorkspaceEvents_OnCreateDatasetEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);

    /// <summary>
    /// Same parameter list and marshaling as the create-dataset handler. One method taking an
    /// IDataset can therefore be wrapped in both delegate types and attached to both notifications.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IWorkspaceEvents_OnDeleteDatasetEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);

    /// <summary>
    /// Because of ComImport with this Guid, new LayerEventsListenerClass() asks COM to create the
    /// class registered under that CLSID instead of running a managed constructor.
    /// ClassInterface(None) generates no class interface, so callers reach the object through the
    /// types it lists. ComSourceInterfaces names ILayerEvents as the event source; the attribute
    /// string is a null-separated list of type names, and the trailing null characters end it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("AD56F818-A618-4F71-B985-6B63818DD205")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.ILayerEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LayerEventsListenerClass : LayerEventsListener, IEventListenerHelper, ILayerEvents_Event
    {
        /// <summary>
        /// The IntPtr is passed through unmarshaled. No reference is added or released on the
        /// caller's behalf, and the caller keeps responsibility for the lifetime of what the
        /// pointer addresses. The method is virtual extern with InternalCall, so the runtime
        /// supplies the body and forwards the call to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        /// <summary>
        /// Takes and returns nothing. Like every member of this class, the body is provided by the
        /// runtime through the COM object, and no managed code runs before or after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// unkSource is marshaled as a plain IUnknown, so any COM object can be passed without
        /// first being cast to a specific interface. uid travels as the UID interface. Both
        /// parameters are [In], so nothing is copied back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        /// <summary>
        /// Takes no arguments, so the caller does not choose here which source it acts on; any
        /// association comes from state the COM object holds itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Declared as an extern event rather than as add_/remove_ methods, so subscribers use +=
        /// and -= and the accessors run in the COM object. As with any delegate removal, -=
        /// detaches a handler only when the delegate passed is equal to one that was added, meaning
        /// the same method and the same target.
        /// </summary>
        public virtual extern event ILayerEvents_VisibilityChangedEventHandler VisibilityChanged;
    }

    /// <summary>
    /// Listener for IMapControlEvents2 from the Controls assembly, created the same way as the
    /// other ComImport classes here. It carries the most hooks of any class in this file: fifteen
    /// add_/remove_ pairs covering mouse, key, drawing, extent, selection, OLE drop and
    /// map-replacement notifications. Attribute order differs from the layer listener but has no
    /// effect.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Controls.IMapControlEvents2, ESRI.ArcGIS.Controls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("8D966159-26E5-410B-828A-940D42C794A6")]
    public class MapControlEvents2ListenerClass : MapControlEvents2Listener, IEventListenerHelper, IMapControlEvents2_Event
    {
        /// <summary>
        /// Same raw-pointer contract as the other Startup declarations: the IntPtr is handed over
        /// as-is, with no reference counting applied by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// Same marshaling as the other AdviseEvents declarations: an IUnknown source and a UID
        /// interface, both inbound only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// A handler is attached by calling add_OnMouseDown with a delegate (A_1) and detached with
        /// remove_OnMouseDown. Pass the same delegate instance, or one bound to the same method and
        /// target, when removing; a different delegate leaves the original attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseDown(IMapControlEvents2_OnMouseDownEventHandler A_1);

        /// <summary>
        /// Removal counterpart of add_OnMouseDown. It takes the same delegate type, so a handler
        /// created for any other event cannot be passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseDown(IMapControlEvents2_OnMouseDownEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseUp(IMapControlEvents2_OnMouseUpEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseUp(IMapControlEvents2_OnMouseUpEventHandler A_1);

        /// <summary>
        /// Mouse movement has its own pair, separate from button down and up. Attaching a down
        /// handler does not subscribe to movement, and each needs its own delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseMove(IMapControlEvents2_OnMouseMoveEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseMove(IMapControlEvents2_OnMouseMoveEventHandler A_1);

        /// <summary>
        /// Double click is a separate subscription from mouse down and up. Code that reacts to all
        /// three attaches three different delegate types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDoubleClick(IMapControlEvents2_OnDoubleClickEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDoubleClick(IMapControlEvents2_OnDoubleClickEventHandler A_1);

        /// <summary>
        /// Selection changes come through their own pair and delegate type, independent of the
        /// mouse pairs above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnSelectionChanged(IMapControlEvents2_OnSelectionChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnSelectionChanged(IMapControlEvents2_OnSelectionChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnViewRefreshed(IMapControlEvents2_OnViewRefreshedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnViewRefreshed(IMapControlEvents2_OnViewRefreshedEventHandler A_1);

        /// <summary>
        /// Three drawing pairs follow: before screen draw, after screen draw and after draw. Each
        /// has its own delegate type, so a handler must be created for each one it is attached to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnBeforeScreenDraw(IMapControlEvents2_OnBeforeScreenDrawEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnBeforeScreenDraw(IMapControlEvents2_OnBeforeScreenDrawEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnAfterScreenDraw(IMapControlEvents2_OnAfterScreenDrawEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnAfterScreenDraw(IMapControlEvents2_OnAfterScreenDrawEventHandler A_1);

        /// <summary>
        /// After-draw is distinct from after-screen-draw; subscribing to one does not subscribe to
        /// the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnAfterDraw(IMapControlEvents2_OnAfterDrawEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnAfterDraw(IMapControlEvents2_OnAfterDrawEventHandler A_1);

        /// <summary>
        /// Extent updates and full-extent updates are separate pairs with separate delegate types,
        /// so a listener that needs both must add both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnExtentUpdated(IMapControlEvents2_OnExtentUpdatedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnExtentUpdated(IMapControlEvents2_OnExtentUpdatedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnFullExtentUpdated(IMapControlEvents2_OnFullExtentUpdatedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnFullExtentUpdated(IMapControlEvents2_OnFullExtentUpdatedEventHandler A_1);

        /// <summary>
        /// OLE drop notifications use their own delegate type; detach with remove_OnOleDrop using
        /// the delegate that was added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnOleDrop(IMapControlEvents2_OnOleDropEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnOleDrop(IMapControlEvents2_OnOleDropEventHandler A_1);

        /// <summary>
        /// Key down and key up are independent pairs, mirroring the mouse down and up pairs above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnKeyDown(IMapControlEvents2_OnKeyDownEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnKeyDown(IMapControlEvents2_OnKeyDownEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnKeyUp(IMapControlEvents2_OnKeyUpEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnKeyUp(IMapControlEvents2_OnKeyUpEventHandler A_1);

        /// <summary>
        /// Final pair of this class. Like the others, the handler passed to add_OnMapReplaced stays
        /// registered on the COM side until it is passed again to remove_OnMapReplaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMapReplaced(IMapControlEvents2_OnMapReplacedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMapReplaced(IMapControlEvents2_OnMapReplacedEventHandler A_1);
    }

    /// <summary>
    /// Listener for IMapEvents2 from the Carto assembly. Beyond the shared lifecycle group it has
    /// two pairs, one for table changes and one for active-graphics-layer changes, each with its
    /// own delegate type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapEvents2, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("B9A8E13E-A35F-47E3-AE0E-0CA6573FD862")]
    public class MapEvents2ListenerClass : MapEvents2Listener, IEventListenerHelper, IMapEvents2_Event
    {
        /// <summary>
        /// Same raw-pointer Startup as the other listener classes; the IntPtr is not marshaled or
        /// reference counted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// The table-change handler is attached through this method and detached through
        /// remove_TableChanged with an equal delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_TableChanged(IMapEvents2_TableChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_TableChanged(IMapEvents2_TableChangedEventHandler A_1);

        /// <summary>
        /// Active-graphics-layer changes are a separate subscription from table changes in this
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1);
    }

    /// <summary>
    /// Listener for IMapEvents3, created by CLSID like the others. It exposes one begin/end pair of
    /// hooks around cache building.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapEvents3, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("A7CCE240-40CD-43CE-9543-2D21A36765E0")]
    public class MapEvents3ListenerClass : MapEvents3Listener, IEventListenerHelper, IMapEvents3_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Begin and end are separate subscriptions. A caller that needs both edges of the cache
        /// build must add handlers to both, and remove both later.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1);

        /// <summary>
        /// End counterpart of the begin-build-cache pair; it takes a different delegate type from
        /// the begin hook.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1);
    }

    /// <summary>
    /// Listener for IMapEvents. It offers two pairs, version changes and feature-class changes,
    /// after the shared lifecycle members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("ECC47B0E-37E0-4652-A6EF-FBB289B20382")]
    public class MapEventsListenerClass : MapEventsListener, IEventListenerHelper, IMapEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Version-change handlers attach here and detach through remove_VersionChanged with an
        /// equal delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_VersionChanged(IMapEvents_VersionChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_VersionChanged(IMapEvents_VersionChangedEventHandler A_1);

        /// <summary>
        /// Feature-class changes use their own delegate type, so a handler written for version
        /// changes cannot be reused here without a new delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler A_1);
    }

    /// <summary>
    /// Listener for IMapFrameEvents with a single pair for map-frame resizing, so its whole event
    /// surface is that one add/remove couple.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("458388E0-4494-4137-9028-7C954D2EC043")]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapFrameEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MapFrameEventsListenerClass : MapFrameEventsListener, IEventListenerHelper, IMapFrameEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Attach the resize handler here and detach it through remove_MapFrameResized with the
        /// same delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_MapFrameResized(IMapFrameEvents_MapFrameResizedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_MapFrameResized(IMapFrameEvents_MapFrameResizedEventHandler A_1);
    }

    /// <summary>
    /// Listener for IMapSurroundEvents, with three pairs: contents changed, before draw and after
    /// draw.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("C2423936-3060-4BAC-9239-8D9D2914AC87")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapSurroundEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class MapSurroundEventsListenerClass : MapSurroundEventsListener, IEventListenerHelper, IMapSurroundEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Contents-changed handlers are registered separately from the two draw hooks that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ContentsChanged(IMapSurroundEvents_ContentsChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ContentsChanged(IMapSurroundEvents_ContentsChangedEventHandler A_1);

        /// <summary>
        /// The before-draw and after-draw pairs use distinct delegate types, so bracketing a draw
        /// needs two handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeDraw(IMapSurroundEvents_BeforeDrawEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeDraw(IMapSurroundEvents_BeforeDrawEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterDraw(IMapSurroundEvents_AfterDrawEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterDraw(IMapSurroundEvents_AfterDrawEventHandler A_1);
    }

    /// <summary>
    /// Listener for INAContextEvents2 from the NetworkAnalyst assembly. It has one pair for binding
    /// to a network dataset.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("8FA39E6C-4521-4196-B8B3-F2444FB056A5")]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.NetworkAnalyst.INAContextEvents2, ESRI.ArcGIS.NetworkAnalyst, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class NAContextEvents2ListenerClass : NAContextEvents2Listener, IEventListenerHelper, INAContextEvents2_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Add and remove the bind handler through this pair, using the same delegate for both
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnBindToNetworkDataset(INAContextEvents2_OnBindToNetworkDatasetEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnBindToNetworkDataset(INAContextEvents2_OnBindToNetworkDatasetEventHandler A_1);
    }

    /// <summary>
    /// Listener for INAContextEvents, also from NetworkAnalyst. It has two pairs: context updated
    /// and result updated.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.NetworkAnalyst.INAContextEvents, ESRI.ArcGIS.NetworkAnalyst, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [System.Runtime.InteropServices.Guid("7FB84C04-18DC-48F1-A197-8039230B0512")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class NAContextEventsListenerClass : NAContextEventsListener, IEventListenerHelper, INAContextEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Context updates and result updates are separate subscriptions with different delegate
        /// types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnNAContextUpdated(INAContextEvents_OnNAContextUpdatedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnNAContextUpdated(INAContextEvents_OnNAContextUpdatedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnNAResultUpdated(INAContextEvents_OnNAResultUpdatedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnNAResultUpdated(INAContextEvents_OnNAResultUpdatedEventHandler A_1);
    }

    /// <summary>
    /// Listener for INALayerEvents, with three pairs: context detached, context attached and
    /// in-use-by-background changed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("91035ABB-0E5E-4CBF-9D05-9906AA52DDFF")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.NetworkAnalyst.INALayerEvents, ESRI.ArcGIS.NetworkAnalyst, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class NALayerEventsListenerClass : NALayerEventsListener, IEventListenerHelper, INALayerEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Detach and attach notifications are separate pairs, listed here with detach first. A
        /// caller tracking attachment state needs handlers on both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnNAContextDetached(INALayerEvents_OnNAContextDetachedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnNAContextDetached(INALayerEvents_OnNAContextDetachedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnNAContextAttached(INALayerEvents_OnNAContextAttachedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnNAContextAttached(INALayerEvents_OnNAContextAttachedEventHandler A_1);

        /// <summary>
        /// Background-use changes have their own pair, independent of the attach and detach hooks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnInUseByBackgroundChanged(INALayerEvents_OnInUseByBackgroundChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnInUseByBackgroundChanged(INALayerEvents_OnInUseByBackgroundChangedEventHandler A_1);
    }

    /// <summary>
    /// Listener for INetworkLoaderProgress from the NetworkAnalysis assembly, which is a different
    /// assembly from NetworkAnalyst above. It has two pairs, one for messages and one for steps.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("55C9B61D-6AC7-4816-B0E3-CF1EC4CD7DFA")]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.NetworkAnalysis.INetworkLoaderProgress, ESRI.ArcGIS.NetworkAnalysis, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class NetworkLoaderProgressListenerClass : NetworkLoaderProgressListener, IEventListenerHelper, INetworkLoaderProgress_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Message handlers are attached here; step notifications need a separate subscription
        /// through add_Step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_PutMessage(INetworkLoaderProgress_PutMessageEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_PutMessage(INetworkLoaderProgress_PutMessageEventHandler A_1);

        /// <summary>
        /// Step handlers use their own delegate type and are removed through remove_Step with an
        /// equal delegate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_Step(INetworkLoaderProgress_StepEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_Step(INetworkLoaderProgress_StepEventHandler A_1);
    }

    /// <summary>
    /// Listener for IObjectClassEvents from the Geodatabase assembly. It has three pairs, for
    /// object create, delete and change.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("22ECC02B-23D6-47D7-9AAD-4C78141D75EE")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IObjectClassEvents, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class ObjectClassEventsListenerClass : ObjectClassEventsListener, IEventListenerHelper, IObjectClassEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Create, delete and change each need their own handler and delegate type. Subscribing to
        /// one does not subscribe to the others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnCreate(IObjectClassEvents_OnCreateEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnCreate(IObjectClassEvents_OnCreateEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDelete(IObjectClassEvents_OnDeleteEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDelete(IObjectClassEvents_OnDeleteEventHandler A_1);

        /// <summary>
        /// Change handlers attach here and are removed through remove_OnChange using the same
        /// delegate instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnChange(IObjectClassEvents_OnChangeEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnChange(IObjectClassEvents_OnChangeEventHandler A_1);
    }

    /// <summary>
    /// Listener for IObjectClassSchemaEvents, covering schema rather than row notifications. It has
    /// three pairs: field added, field deleted and behavior changed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [System.Runtime.InteropServices.Guid("B60F5675-6C71-4869-9506-FE0E8A20D5E7")]
    public class ObjectClassSchemaEventsListenerClass : ObjectClassSchemaEventsListener, IEventListenerHelper, IObjectClassSchemaEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Startup(System.IntPtr eventInterface);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Field additions and deletions are separate pairs with separate delegate types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnAddField(IObjectClassSchemaEvents_OnAddFieldEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnAddField(IObjectClassSchemaEvents_OnAddFieldEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeleteField(IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeleteField(IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1);

        /// <summary>
        /// Behavior-change handlers are the last pair in the file; detach them with
        /// remove_OnBehaviorChanged and the delegate that was added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnBehaviorChanged(IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnBehaviorChanged(IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1);
    }
}
