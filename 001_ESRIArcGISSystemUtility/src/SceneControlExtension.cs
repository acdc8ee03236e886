/*
 * Declares the managed side of COM event plumbing for scene, table-of-contents and toolbar
 * controls, plus scene graph, selection, topology and display transformation notifications. Three
 * helper interfaces based only on IUnknown, each tied to a fixed interface ID, describe tables of
 * void callbacks for mouse, key and control-specific events. The delegate types give matching
 * managed signatures, so a handler written against a delegate takes the same arguments that the
 * corresponding helper method receives. No state or call order lives here, only type shapes and
 * marshaling rules.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

/// <summary>
/// The runtime matches this interface to native objects by its Guid. Because it derives only from
/// IUnknown, its slots are laid out in declaration order, so moving, adding or removing a method
/// shifts every later slot and breaks calls across the boundary.
/// </summary>
[ComImport]
[Guid("DFFF0021-30D6-4944-A727-7D8263D3097E")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ISceneControlEventsHelper
{
	/// <summary>
	/// PreserveSig keeps the native signature exactly as written, a void return, instead of
	/// treating the method as returning an HRESULT that the runtime would turn into an exception.
	/// The same holds for every method in these helper interfaces.
	/// </summary>
	[PreserveSig]
	void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnDoubleClick([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnKeyDown([In] int keyCode, [In] int shift);

	[PreserveSig]
	void OnKeyUp([In] int keyCode, [In] int shift);

	/// <summary>
	/// The scene arrives as a VARIANT, so the managed object is whatever the runtime unwraps from
	/// it, and a receiver has to cast it to the interface it needs.
	/// </summary>
	[PreserveSig]
	void OnSceneReplaced([MarshalAs(UnmanagedType.Struct)] object newScene);
}

/// <summary>
/// ComVisible(false) keeps these delegate types out of what COM clients see, so only managed code
/// subscribes through them.
/// </summary>
[ComVisible(false)]
public delegate void ISceneControlEvents_OnMouseDownEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void ISceneControlEvents_OnMouseUpEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void ISceneControlEvents_OnMouseMoveEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void ISceneControlEvents_OnDoubleClickEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void ISceneControlEvents_OnKeyDownEventHandler([In] int keyCode,
	[In] int shift);

[ComVisible(false)]
public delegate void ISceneControlEvents_OnKeyUpEventHandler([In] int keyCode,
	[In] int shift);

[ComVisible(false)]
public delegate void ISceneControlEvents_OnSceneReplacedEventHandler([MarshalAs(UnmanagedType.Struct)] object newScene);


/// <summary>
/// This and the following scene graph delegates pass the viewer as a COM interface pointer, which
/// the runtime marshals into an ISceneViewer reference.
/// </summary>
[ComVisible(false)]
public delegate void ISceneGraphEvents_ViewerRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);



[ComVisible(false)]
public delegate void ISceneGraphEvents_ViewerAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

[ComVisible(false)]
public delegate void ISceneGraphEvents_RecordingStoppedEventHandler();

[ComVisible(false)]
public delegate void ISceneGraphEvents_InteractionStoppedEventHandler();

/// <summary>
/// This is one of the only two delegate types here that return a value. The handler's bool goes
/// back to the event source, and when a multicast delegate has several subscribers, only the last
/// handler's result is returned.
/// </summary>
[ComVisible(false)]
public delegate bool ISceneGraphEvents_BeforeDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

[ComVisible(false)]
public delegate void ISceneGraphEvents_AfterDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

[ComVisible(false)]
public delegate void ISceneGraphEvents_ActiveViewerChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

/// <summary>
/// The Disp set repeats the ISceneGraphEvents signatures as separate types. C# does not convert
/// between delegate types with identical signatures, so a handler must be created as the exact type
/// the event declares.
/// </summary>
[ComVisible(false)]
public delegate void ISceneGraphEventsDisp_ViewerRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

[ComVisible(false)]
public delegate void ISceneGraphEventsDisp_ViewerAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

[ComVisible(false)]
public delegate void ISceneGraphEventsDisp_RecordingStoppedEventHandler();

[ComVisible(false)]
public delegate void ISceneGraphEventsDisp_InteractionStoppedEventHandler();

/// <summary>
/// The same return rule applies as for the other BeforeDraw delegate: with several subscribers, the
/// last handler's bool wins.
/// </summary>
[ComVisible(false)]
public delegate bool ISceneGraphEventsDisp_BeforeDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

[ComVisible(false)]
public delegate void ISceneGraphEventsDisp_AfterDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

[ComVisible(false)]
public delegate void ISceneGraphEventsDisp_ActiveViewerChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

[ComVisible(false)]
public delegate void ISceneRendererEvents_SelectionChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneRenderer pSource);

[ComVisible(false)]
public delegate void ISelectionEvents_SelectionChangedEventHandler();

[ComVisible(false)]
public delegate void ITOCBuddyEvents_ActiveViewChangedEventHandler([In] bool OnlyScaleChange);

[ComVisible(false)]
public delegate void ITOCBuddyEvents_ActiveViewReplacedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IActiveView pNewActiveView);

/// <summary>
/// Its first six slots are laid out like the scene helper, followed by two label-editing callbacks.
/// The Guid differs, so the two interfaces are not interchangeable even where their slots match.
/// </summary>
[ComImport]
[Guid("C96D805A-2DF4-4D9F-9E84-8D43B13CEC73")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITOCControlEventsHelper
{
	[PreserveSig]
	void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnDoubleClick([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnKeyDown([In] int keyCode, [In] int shift);

	[PreserveSig]
	void OnKeyUp([In] int keyCode, [In] int shift);

	/// <summary>
	/// CanEdit is passed by reference in both directions: the callee sees the caller's current
	/// value, and whatever the callee writes is visible to the caller after the call returns.
	/// </summary>
	[PreserveSig]
	void OnBeginLabelEdit([In] int x, [In] int y, [In, Out] ref bool CanEdit);

	/// <summary>
	/// newLabel crosses the boundary as a BSTR, which the marshaler turns into a managed string.
	/// CanEdit again flows back to the caller after the call.
	/// </summary>
	[PreserveSig]
	void OnEndLabelEdit([In] int x, [In] int y, [In, MarshalAs(UnmanagedType.BStr)] string newLabel, [In, Out] ref bool CanEdit);
}

[ComVisible(false)]
public delegate void ITOCControlEvents_OnMouseDownEventHandler([In] int button,
[In] int shift,
[In] int X,
[In] int Y);

[ComVisible(false)]
public delegate void ITOCControlEvents_OnMouseUpEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void ITOCControlEvents_OnMouseMoveEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void ITOCControlEvents_OnDoubleClickEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void ITOCControlEvents_OnKeyDownEventHandler([In] int keyCode,
	[In] int shift);

[ComVisible(false)]
public delegate void ITOCControlEvents_OnKeyUpEventHandler([In] int keyCode,
	[In] int shift);

/// <summary>
/// The ref bool mirrors the helper's in/out parameter, so a managed handler can assign CanEdit and
/// the invoker reads the new value after invocation.
/// </summary>
[ComVisible(false)]
public delegate void ITOCControlEvents_OnBeginLabelEditEventHandler([In] int X,
	[In] int Y,
	[In, Out] ref bool CanEdit);

[ComVisible(false)]
public delegate void ITOCControlEvents_OnEndLabelEditEventHandler([In] int X,
	[In] int Y,
	[In, MarshalAs(UnmanagedType.BStr)] string newLabel,
	[In, Out] ref bool CanEdit);

#region ToolbarControl Event Handlers
/// <summary>
/// Shares the six mouse and key slots with the other helpers. Its seventh slot reports an item
/// index in place of label or scene events.
/// </summary>
[ComImport]
[Guid("B7CD56CA-2716-4F08-8028-79CA43597A8E")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IToolbarControlEventsHelper
{
	[PreserveSig]
	void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnDoubleClick([In] int button, [In] int shift, [In] int x, [In] int y);

	[PreserveSig]
	void OnKeyDown([In] int keyCode, [In] int shift);

	[PreserveSig]
	void OnKeyUp([In] int keyCode, [In] int shift);

	/// <summary>
	/// index is passed as a plain int, and no range check happens at this boundary.
	/// </summary>
	[PreserveSig]
	void OnItemClick([In] int index);
}

[ComVisible(false)]
public delegate void IToolbarControlEvents_OnMouseDownEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void IToolbarControlEvents_OnMouseUpEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void IToolbarControlEvents_OnMouseMoveEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void IToolbarControlEvents_OnDoubleClickEventHandler([In] int button,
	[In] int shift,
	[In] int X,
	[In] int Y);

[ComVisible(false)]
public delegate void IToolbarControlEvents_OnKeyDownEventHandler([In] int keyCode,
	[In] int shift);

[ComVisible(false)]
public delegate void IToolbarControlEvents_OnKeyUpEventHandler([In] int keyCode,
	[In] int shift);

[ComVisible(false)]
public delegate void IToolbarControlEvents_OnItemClickEventHandler([In] int index);

/// <summary>
/// This topology validation handler sits among the toolbar types and receives the validated area as
/// a geometry interface.
/// </summary>
[ComVisible(false)]
public delegate void ITopologyClassEvents_OnValidateEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGeometry validatedArea);

/// <summary>
/// Carries no arguments, so any detail about the buddy change has to be obtained by other means.
/// </summary>
[ComVisible(false)]
public delegate void IToolbarControlEvents_OnBuddyChangedEventHandler();
#endregion

#region ITransformEvents
/// <summary>
/// The transformation delegates pass the IDisplayTransformation that raised the event as sender,
/// with no In attribute. For a by-value parameter, in is already the default direction.
/// </summary>
[ComVisible(false)]
public delegate void ITransformEvents_BoundsUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

/// <summary>
/// sizeChanged has no MarshalAs attribute, so its native size is decided by the default interop
/// marshaling for bool.
/// </summary>
[ComVisible(false)]
public delegate void ITransformEvents_DeviceFrameUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender,
	bool sizeChanged);

[ComVisible(false)]
public delegate void ITransformEvents_ResolutionUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

[ComVisible(false)]
public delegate void ITransformEvents_RotationUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

[ComVisible(false)]
public delegate void ITransformEvents_UnitsUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender);

/// <summary>
/// Has the same shape as DeviceFrameUpdated: the sender plus a sizeChanged flag, marshaled the same
/// way.
/// </summary>
[ComVisible(false)]
public delegate void ITransformEvents_VisibleBoundsUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IDisplayTransformation sender,
	bool sizeChanged);

#endregion
}
