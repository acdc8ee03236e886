/*
 * Declares .NET views of COM event-listener classes, plus a set of int-backed enumerations. Every
 * listener class is a ComImport class with no fields and no method bodies. Constructing one
 * creates the COM object registered under its Guid, and the runtime routes each member call to
 * that object, so all listener state lives on the COM side. Every listener pairs the same four
 * calls from IEventListenerHelper with handler hooks for one source interface. Five classes expose
 * those hooks as extern events; the other nine use paired add_/remove_ methods. The enums give
 * each member an explicit value starting at zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Analyst3D;


namespace ESRI.ArcGIS.SystemUtility
{
    /// <summary>
    /// Listener for the source interface named in ComSourceInterfaces, offering eight notifications
    /// as .NET events. The attributes set how the runtime binds the class. Guid is the class ID
    /// used when the class is instantiated. ClassInterfaceType.None means no class interface is
    /// generated, so callers work through the implemented interfaces. FCanCreate marks the type as
    /// creatable. Changing the Guid or the interface string binds the class to a different COM
    /// class, or to none.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4CC22109-F111-42D2-A0BF-278AB38FE4E4")]
    [ComSourceInterfaces("ESRI.ArcGIS.Analyst3D.ISceneGraphEventsDisp, ESRI.ArcGIS.3DAnalyst, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SceneGraphEventsDispListenerClass : SceneGraphEventsDispListener, IEventListenerHelper, ISceneGraphEventsDisp_Event
    {
        /// <summary>
        /// The interface pointer arrives as a plain IntPtr, so the marshaller passes the address
        /// unchanged and does no reference counting for it. The caller keeps responsibility for the
        /// lifetime of the object behind that pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        /// <summary>
        /// Takes no arguments and returns nothing, so any cleanup it does works on state held
        /// inside the COM object; the managed class keeps no fields to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// The source object crosses as a bare IUnknown pointer, so it need not be cast to any
        /// particular interface first. The UID crosses as its COM interface. Both parameters are
        /// [In], so nothing is copied back into them after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        /// <summary>
        /// Takes no source and no UID, so working out which connection to drop is left to the COM
        /// object. Nothing on the managed side stores what AdviseEvents was given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Declared extern, so += and -= run accessors supplied by the runtime instead of updating
        /// a managed delegate field. The other seven events in this class work the same way.
        /// </summary>
        public virtual extern event ISceneGraphEventsDisp_ActiveViewerChangedEventHandler ActiveViewerChanged;

        public virtual extern event ISceneGraphEventsDisp_ViewerAddedEventHandler ViewerAdded;

        public virtual extern event ISceneGraphEventsDisp_ViewerRemovedEventHandler ViewerRemoved;

        public virtual extern event ISceneGraphEventsDisp_InteractionStoppedEventHandler InteractionStopped;

        public virtual extern event ISceneGraphEventsDisp_RecordingStartedEventHandler RecordingStarted;

        public virtual extern event ISceneGraphEventsDisp_RecordingStoppedEventHandler RecordingStopped;

        public virtual extern event ISceneGraphEventsDisp_BeforeDrawEventHandler BeforeDraw;

        public virtual extern event ISceneGraphEventsDisp_AfterDrawEventHandler AfterDraw;
    }

    /// <summary>
    /// Listener for a differently named source interface that carries the same eight notification
    /// names as the class above. Here each notification is reached through an explicit add_/remove_
    /// method pair, so code holding this class type calls add_ActiveViewerChanged(handler) where
    /// the class above uses ActiveViewerChanged += handler.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Analyst3D.ISceneGraphEvents, ESRI.ArcGIS.3DAnalyst, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BB5F7712-F6F5-4AAD-8881-454AF1B304C1")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SceneGraphEventsListenerClass : SceneGraphEventsListener, IEventListenerHelper, ISceneGraphEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Each add_ method hands one handler to the COM object, and its remove_ twin takes the
        /// same delegate type. The class keeps no record of added handlers, so nothing on the
        /// managed side detaches one that is never passed to remove_.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ActiveViewerChanged(ISceneGraphEvents_ActiveViewerChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ActiveViewerChanged(ISceneGraphEvents_ActiveViewerChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ViewerAdded(ISceneGraphEvents_ViewerAddedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ViewerAdded(ISceneGraphEvents_ViewerAddedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ViewerRemoved(ISceneGraphEvents_ViewerRemovedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ViewerRemoved(ISceneGraphEvents_ViewerRemovedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_InteractionStopped(ISceneGraphEvents_InteractionStoppedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_InteractionStopped(ISceneGraphEvents_InteractionStoppedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RecordingStarted(ISceneGraphEvents_RecordingStartedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RecordingStarted(ISceneGraphEvents_RecordingStartedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RecordingStopped(ISceneGraphEvents_RecordingStoppedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RecordingStopped(ISceneGraphEvents_RecordingStoppedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeDraw(ISceneGraphEvents_BeforeDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeDraw(ISceneGraphEvents_BeforeDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterDraw(ISceneGraphEvents_AfterDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterDraw(ISceneGraphEvents_AfterDrawEventHandler A_1);
    }

    /// <summary>
    /// Listener with a single add_/remove_ pair, for the scene renderer source interface named in
    /// ComSourceInterfaces. Apart from that pair it has the same four lifecycle calls as every
    /// listener here.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Analyst3D.ISceneRendererEvents, ESRI.ArcGIS.3DAnalyst, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("385D8CE5-0A48-42A9-8A96-77C421DDAE27")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SceneRendererEventsListenerClass : SceneRendererEventsListener, IEventListenerHelper, ISceneRendererEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Takes ISceneRendererEvents_SelectionChangedEventHandler. That is a different delegate
        /// type from the one used by SelectionEventsListenerClass below, so a handler built for one
        /// cannot be passed to the other without converting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SelectionChanged(ISceneRendererEvents_SelectionChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelectionChanged(ISceneRendererEvents_SelectionChangedEventHandler A_1);
    }

    /// <summary>
    /// Has the same single-notification shape as the renderer listener, but for the Carto selection
    /// source interface. It exposes the hook as an extern event, so handlers attach with += and
    /// detach with -=.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.ISelectionEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9B64A00A-6302-4CEE-B40A-7B71D65C519B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SelectionEventsListenerClass : SelectionEventsListener, IEventListenerHelper, ISelectionEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Uses ISelectionEvents_SelectionChangedEventHandler. A method whose signature fits both
        /// this delegate and the renderer's can be attached to both listeners, but each attachment
        /// creates its own delegate.
        /// </summary>
        public virtual extern event ISelectionEvents_SelectionChangedEventHandler SelectionChanged;
    }

    /// <summary>
    /// Two add_/remove_ pairs for the Controls library's ITOCBuddyEvents source. ActiveViewReplaced
    /// and ActiveViewChanged each have their own delegate type, so a handler for one cannot be
    /// passed to the other's add_ method.
    /// </summary>
    [ComImport]
    [Guid("1BF80DC7-83C1-4A96-A03F-9D5D3A53A2F0")]
    [ComSourceInterfaces("ESRI.ArcGIS.Controls.ITOCBuddyEvents, ESRI.ArcGIS.Controls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TOCBuddyEventsListenerClass : TOCBuddyEventsListener, IEventListenerHelper, ITOCBuddyEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ActiveViewReplaced(ITOCBuddyEvents_ActiveViewReplacedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ActiveViewReplaced(ITOCBuddyEvents_ActiveViewReplacedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ActiveViewChanged(ITOCBuddyEvents_ActiveViewChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ActiveViewChanged(ITOCBuddyEvents_ActiveViewChangedEventHandler A_1);
    }

    /// <summary>
    /// Eight add_/remove_ pairs. Six share their names with extern events on
    /// ToolbarControlEventsListenerClass below. The two label-edit pairs have no counterpart there.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Controls.ITOCControlEvents, ESRI.ArcGIS.Controls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("901FDD36-ABA6-4166-A127-26956B5AAA5C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TOCControlEventsListenerClass : TOCControlEventsListener, IEventListenerHelper, ITOCControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// The mouse, key and double-click pairs below follow the same pattern. Each handler type
        /// is specific to ITOCControlEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseDown(ITOCControlEvents_OnMouseDownEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseDown(ITOCControlEvents_OnMouseDownEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseUp(ITOCControlEvents_OnMouseUpEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseUp(ITOCControlEvents_OnMouseUpEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseMove(ITOCControlEvents_OnMouseMoveEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseMove(ITOCControlEvents_OnMouseMoveEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDoubleClick(ITOCControlEvents_OnDoubleClickEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDoubleClick(ITOCControlEvents_OnDoubleClickEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnKeyDown(ITOCControlEvents_OnKeyDownEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnKeyDown(ITOCControlEvents_OnKeyDownEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnKeyUp(ITOCControlEvents_OnKeyUpEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnKeyUp(ITOCControlEvents_OnKeyUpEventHandler A_1);

        /// <summary>
        /// Begin and end of label editing are separate pairs with separate delegate types.
        /// Attaching a handler to one does not attach it to the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnBeginLabelEdit(ITOCControlEvents_OnBeginLabelEditEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnBeginLabelEdit(ITOCControlEvents_OnBeginLabelEditEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnEndLabelEdit(ITOCControlEvents_OnEndLabelEditEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnEndLabelEdit(ITOCControlEvents_OnEndLabelEditEventHandler A_1);
    }

    /// <summary>
    /// Toolbar listener exposing eight extern events. Six carry the same names as the input hooks
    /// of TOCControlEventsListenerClass; OnItemClick and OnBuddyChanged exist only here.
    /// </summary>
    [ComImport]
    [Guid("152A4FC4-1162-44F9-80DC-7C4394E3900C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Controls.IToolbarControlEvents, ESRI.ArcGIS.Controls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ToolbarControlEventsListenerClass : ToolbarControlEventsListener, IEventListenerHelper, IToolbarControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// IToolbarControlEvents_OnMouseDownEventHandler is not the same delegate type as the one
        /// taken by TOCControlEventsListenerClass.add_OnMouseDown. One method can serve both only
        /// if it is converted to each delegate separately.
        /// </summary>
        public virtual extern event IToolbarControlEvents_OnMouseDownEventHandler OnMouseDown;

        public virtual extern event IToolbarControlEvents_OnMouseUpEventHandler OnMouseUp;

        public virtual extern event IToolbarControlEvents_OnMouseMoveEventHandler OnMouseMove;

        public virtual extern event IToolbarControlEvents_OnDoubleClickEventHandler OnDoubleClick;

        public virtual extern event IToolbarControlEvents_OnKeyDownEventHandler OnKeyDown;

        public virtual extern event IToolbarControlEvents_OnKeyUpEventHandler OnKeyUp;

        /// <summary>
        /// OnItemClick and OnBuddyChanged have no same-named hook on any other listener here.
        /// </summary>
        public virtual extern event IToolbarControlEvents_OnItemClickEventHandler OnItemClick;

        public virtual extern event IToolbarControlEvents_OnBuddyChangedEventHandler OnBuddyChanged;
    }

    /// <summary>
    /// A single add_/remove_ pair, OnValidate, for the Geodatabase topology class source interface.
    /// It otherwise has the same four lifecycle calls as the rest.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.ITopologyClassEvents, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D9C56CBF-C978-47BA-978B-BD2BF38A6C7D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class TopologyClassEventsListenerClass : TopologyClassEventsListener, IEventListenerHelper, ITopologyClassEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnValidate(ITopologyClassEvents_OnValidateEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnValidate(ITopologyClassEvents_OnValidateEventHandler A_1);
    }

    /// <summary>
    /// Six add_/remove_ pairs for the Display library's transform source interface. Each pair uses
    /// its own delegate type, so one method group can be attached to several of them only if its
    /// signature fits each delegate.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ESRI.ArcGIS.Display.ITransformEvents, ESRI.ArcGIS.Display, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("40EB9930-B677-4D28-9F54-9CC9622BE9D1")]
    public class TransformEventsListenerClass : TransformEventsListener, IEventListenerHelper, ITransformEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// The UID passed here goes to this listener's COM object alone. Listening to a second
        /// source interface on the same object takes another listener instance of the matching
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BoundsUpdated(ITransformEvents_BoundsUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BoundsUpdated(ITransformEvents_BoundsUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_VisibleBoundsUpdated(ITransformEvents_VisibleBoundsUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_VisibleBoundsUpdated(ITransformEvents_VisibleBoundsUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeviceFrameUpdated(ITransformEvents_DeviceFrameUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeviceFrameUpdated(ITransformEvents_DeviceFrameUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResolutionUpdated(ITransformEvents_ResolutionUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResolutionUpdated(ITransformEvents_ResolutionUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RotationUpdated(ITransformEvents_RotationUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RotationUpdated(ITransformEvents_RotationUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_UnitsUpdated(ITransformEvents_UnitsUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_UnitsUpdated(ITransformEvents_UnitsUpdatedEventHandler A_1);
    }

    /// <summary>
    /// Four add_/remove_ pairs for IVersionEvents2. VersionEventsListenerClass below implements a
    /// different event interface with four other notifications, so receiving both sets takes two
    /// listener objects, one of each class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("63543936-8E04-4CAE-B183-B8D20FBA6686")]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IVersionEvents2, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class VersionEvents2ListenerClass : VersionEvents2Listener, IEventListenerHelper, IVersionEvents2_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// The archive, reconcile, post and delete-version hooks each take their own
        /// IVersionEvents2 delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnArchiveUpdated(IVersionEvents2_OnArchiveUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnArchiveUpdated(IVersionEvents2_OnArchiveUpdatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnBeginReconcile(IVersionEvents2_OnBeginReconcileEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnBeginReconcile(IVersionEvents2_OnBeginReconcileEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnPost(IVersionEvents2_OnPostEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnPost(IVersionEvents2_OnPostEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeleteVersion(IVersionEvents2_OnDeleteVersionEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeleteVersion(IVersionEvents2_OnDeleteVersionEventHandler A_1);
    }

    /// <summary>
    /// Four add_/remove_ pairs for IVersionEvents. None of them share a name with the
    /// IVersionEvents2 pairs above.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IVersionEvents, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F52CCB7E-14BF-4A81-99DF-E68D79800A63")]
    public class VersionEventsListenerClass : VersionEventsListener, IEventListenerHelper, IVersionEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnConflictsDetected(IVersionEvents_OnConflictsDetectedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnConflictsDetected(IVersionEvents_OnConflictsDetectedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnReconcile(IVersionEvents_OnReconcileEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnReconcile(IVersionEvents_OnReconcileEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRefreshVersion(IVersionEvents_OnRefreshVersionEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRefreshVersion(IVersionEvents_OnRefreshVersionEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRedefineVersion(IVersionEvents_OnRedefineVersionEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRedefineVersion(IVersionEvents_OnRedefineVersionEventHandler A_1);
    }

    /// <summary>
    /// Two add_/remove_ pairs for the GISClient WMS source interface, one named for requests and
    /// one for exceptions.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("ESRI.ArcGIS.GISClient.IWMSClientEvents, ESRI.ArcGIS.GISClient, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("51173311-C9FA-41E4-836E-449B0F2D45C0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WMSClientEventsListenerClass : WMSClientEventsListener, IEventListenerHelper, IWMSClientEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_WMSRequest(IWMSClientEvents_WMSRequestEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_WMSRequest(IWMSClientEvents_WMSRequestEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_WMSException(IWMSClientEvents_WMSExceptionEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_WMSException(IWMSClientEvents_WMSExceptionEventHandler A_1);
    }

    /// <summary>
    /// Seven extern events, attached with += and detached with -=. Two are named for starting and
    /// stopping editing; five are named for the start, abort, stop, undo and redo of an edit
    /// operation.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IWorkspaceEditEvents, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("58D26720-2EA3-498F-8078-E63F180414FB")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WorkspaceEditEventsListenerClass : WorkspaceEditEventsListener, IEventListenerHelper, IWorkspaceEditEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// OnStartEditing and OnStopEditing are separate events, so attaching to one does not
        /// attach to the other.
        /// </summary>
        public virtual extern event IWorkspaceEditEvents_OnStartEditingEventHandler OnStartEditing;

        public virtual extern event IWorkspaceEditEvents_OnStopEditingEventHandler OnStopEditing;

        public virtual extern event IWorkspaceEditEvents_OnStartEditOperationEventHandler OnStartEditOperation;

        public virtual extern event IWorkspaceEditEvents_OnAbortEditOperationEventHandler OnAbortEditOperation;

        public virtual extern event IWorkspaceEditEvents_OnStopEditOperationEventHandler OnStopEditOperation;

        public virtual extern event IWorkspaceEditEvents_OnUndoEditOperationEventHandler OnUndoEditOperation;

        public virtual extern event IWorkspaceEditEvents_OnRedoEditOperationEventHandler OnRedoEditOperation;
    }

    /// <summary>
    /// Three extern events from the Geodatabase workspace source interface, named for creating,
    /// renaming and deleting a dataset.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IWorkspaceEvents, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [Guid("2D7514BA-8CE7-4EB5-9D08-8F0724FFCCFA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WorkspaceEventsListenerClass : WorkspaceEventsListener, IEventListenerHelper, IWorkspaceEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// Same AdviseEvents signature as every listener here. Only the UID and source object
        /// passed in differ between uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In] [MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In] [MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        public virtual extern event IWorkspaceEvents_OnCreateDatasetEventHandler OnCreateDataset;

        public virtual extern event IWorkspaceEvents_OnRenameDatasetEventHandler OnRenameDataset;

        public virtual extern event IWorkspaceEvents_OnDeleteDatasetEventHandler OnDeleteDataset;
    }

    /// <summary>
    /// Status codes with explicit values 0, 1 and 2, with a Guid that identifies the type in COM
    /// type information. Success is 0 and the other members are 1 and 2, so a test such as status
    /// != esriCCSSuccess catches both non-success members.
    /// </summary>
    [Guid("97EDC825-43A0-4947-9C46-BD367929D0CC")]
    public enum esriCodeConverterStatus : int
    {
        esriCCSSuccess = 0,
        esriCCSWarnings = 1,
        /// <summary>
        /// A value outside 0 to 2 cast into this enum is kept as an unnamed number. C# enum casts
        /// do no range check.
        /// </summary>
        esriCCSFailed = 2,
    }

    /// <summary>
    /// Seven members numbered 0 through 6 in declaration order. Because the values are explicit,
    /// inserting a member in the middle would not shift the others, but reusing a number would make
    /// two names compare equal.
    /// </summary>
    [Guid("91854FC0-65F1-4CD6-9835-D884B93CCE61")]
    public enum esriDevelopmentLanguage : int
    {
        esriDLVB6 = 0,
        esriDLVBA = 1,
        esriDLCpp = 2,
        esriDLJava = 3,
        esriDLDelphi = 4,
        esriDLCSharp = 5,
        esriDLVBNet = 6,
    }

    /// <summary>
    /// Six members numbered 0 through 5 in declaration order, each with an explicit value.
    /// </summary>
    [Guid("390ED9B8-D759-44BF-B8AB-3697D45FEC84")]
    public enum esriDocumentHelperElementTypes : int
    {
        esriDHETName = 0,
        esriDHETType = 1,
        esriDHETSize = 2,
        esriDHETCreated = 3,
        esriDHETModified = 4,
        esriDHETAccessed = 5,
    }

    /// <summary>
    /// Six members numbered 0 through 5. The first four share names and numbers with
    /// esriDocumentHelperReplacementObjectTypes and esriElementUpdateTypes below.
    /// </summary>
    [Guid("00CC7915-460A-4277-895B-DB449F1761CF")]
    public enum esriDocumentHelperObjectTypes : int
    {
        esriDHOTStyleGallery = 0,
        esriDHOTPreview = 1,
        esriDHOTPageLayout = 2,
        esriDHOTMap = 3,
        /// <summary>
        /// Value 4 has no matching member in esriDocumentHelperReplacementObjectTypes, whose range
        /// stops at 3. Casting
        /// (esriDocumentHelperReplacementObjectTypes)(int)esriDHOTSafePageLayout gives an unnamed
        /// 4, not an error.
        /// </summary>
        esriDHOTSafePageLayout = 4,
        esriDHOTPageLayoutNewMap = 5,
    }

    /// <summary>
    /// Four members, 0 through 3, matching the first four of esriDocumentHelperObjectTypes by
    /// number. esriDHOTMap and esriDHROTMap are both 3, so an int cast between the two enums lands
    /// on the same-named member for every value from 0 to 3.
    /// </summary>
    [Guid("B077238E-A389-4EE0-8995-C148BAC1CB59")]
    public enum esriDocumentHelperReplacementObjectTypes : int
    {
        esriDHROTStyleGallery = 0,
        esriDHROTPreview = 1,
        esriDHROTPageLayout = 2,
        esriDHROTMap = 3,
    }

    /// <summary>
    /// Starts with the same four names at 0 to 3, then continues with two members of its own at 4
    /// and 5.
    /// </summary>
    [Guid("6C735D8F-3093-44FA-960F-3623E3B977DE")]
    public enum esriElementUpdateTypes : int
    {
        esriEUTStyleGallery = 0,
        esriEUTPreview = 1,
        esriEUTPageLayout = 2,
        esriEUTMap = 3,
        /// <summary>
        /// Value 4 here and esriDHOTSafePageLayout (also 4) are different members. An int cast from
        /// esriDocumentHelperObjectTypes therefore turns esriDHOTSafePageLayout into
        /// esriEUTVBAProject, and esriDHOTPageLayoutNewMap (5) into esriEUTUIControls.
        /// </summary>
        esriEUTVBAProject = 4,
        esriEUTUIControls = 5,
    }
}
