/*
 * Declares wrapper classes that let managed code create COM coclasses, each identified by its Guid
 * attribute, and call them through the runtime. Every member is declared virtual extern, so no
 * logic runs in managed code; the runtime forwards each call to the underlying COM object and
 * turns a failing HRESULT into an exception. Most classes are event listeners. Each implements
 * IEventListenerHelper (Startup, Shutdown, AdviseEvents, UnadviseEvents) and an _Event interface
 * whose add_/remove_ methods or extern events attach and detach delegates for the source interface
 * named in its ComSourceInterfaces attribute. RegisterServerClass and RegistryHelperClass have no
 * event source and expose plain methods that take BSTR strings.
 */
namespace ESRI.ArcGIS.SystemUtility {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Instantiates OperationProgressListener and wires to
    /// ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.GeoDatabaseDistributed.IOperationProgress, ESRI.ArcGIS.GeoDatabaseDistributed, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("5A95E946-7485-4785-864C-0A5C156BCB06")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class OperationProgressListenerClass : OperationProgressListener, IEventListenerHelper, IOperationProgress_Event {
    
    /// <summary>
    /// Because of InternalCall, the runtime supplies the body and forwards the call to the COM
    /// object behind the wrapper. The argument is a raw IntPtr, so the marshaller passes it through
    /// with no type check and no AddRef or Release. The caller must supply a valid interface
    /// pointer and keep it alive.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// There are no arguments and no return value, so the only sign of failure is an exception the
    /// runtime raises from a failing HRESULT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// unkSource is marshalled as a bare IUnknown pointer, so any COM-visible object can be passed
    /// without a cast. uid is marshalled as a UID interface pointer, which means the caller builds
    /// an ESRI.ArcGIS.esriSystem.UID object, not a System.Guid. Both parameters are In-only, so
    /// nothing the callee does to them is marshalled back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This takes no source or UID. The managed class declares no fields, so any record of what
    /// AdviseEvents connected lives in the COM object, not in this wrapper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// This is a separate member from the Startup(IntPtr) method above despite the shared name.
    /// This one attaches an IOperationProgress_StartupEventHandler delegate, and the other comes
    /// from IEventListenerHelper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_Startup(IOperationProgress_StartupEventHandler A_1);

    /// <summary>
    /// This is the detach half of add_Startup and takes the same delegate type. A handler typed for
    /// IReplicaProgress_StartupEventHandler will not compile here even though the member name is
    /// the same.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_Startup(IOperationProgress_StartupEventHandler A_1);
}

    /// <summary>
    /// Instantiates PageEventsListener and wires to ESRI.ArcGIS.Carto.IPageEvents
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.IPageEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("7153D344-45FB-462F-A934-F6081E2A7E3D")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class PageEventsListenerClass : PageEventsListener, IEventListenerHelper, IPageEvents_Event {
    
    /// <summary>
    /// PageEventsListenerClass follows the same pattern for the IPageEvents source named in its
    /// ComSourceInterfaces attribute. Startup again forwards the raw IntPtr unchanged, so the
    /// pointer's lifetime remains the caller's concern.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to the COM object. A failing HRESULT becomes an exception, so callers
    /// that shut down inside a finally block should expect this call to throw.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches every AdviseEvents in this file: unkSource as IUnknown and uid as a
    /// UID interface, both In-only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches through the COM object without repeating the source or UID given to
    /// AdviseEvents.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// Four attach/detach pairs follow, one per page event. Each add_ takes its own delegate type,
    /// so the compiler rejects a handler for one page event passed to another.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_PageUnitsChanged(IPageEvents_PageUnitsChangedEventHandler A_1);

    /// <summary>
    /// This removes a PageUnitsChanged handler and mirrors the signature of add_PageUnitsChanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_PageUnitsChanged(IPageEvents_PageUnitsChangedEventHandler A_1);

    /// <summary>
    /// IPageEvents_PageSizeChangedEventHandler is a different type from
    /// IPageLayoutControlEvents_OnPageSizeChangedEventHandler in the layout listener below, so
    /// handlers for the two cannot be swapped.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_PageSizeChanged(IPageEvents_PageSizeChangedEventHandler A_1);

    /// <summary>
    /// This is the detach for PageSizeChanged and takes the same delegate type as its add_ partner.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_PageSizeChanged(IPageEvents_PageSizeChangedEventHandler A_1);

    /// <summary>
    /// Like every accessor here, this is virtual, so a derived class can override it. The default
    /// body is the runtime's forward to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_PageMarginsChanged(IPageEvents_PageMarginsChangedEventHandler A_1);

    /// <summary>
    /// This is the detach for PageMarginsChanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_PageMarginsChanged(IPageEvents_PageMarginsChangedEventHandler A_1);

    /// <summary>
    /// This attaches a PageColorChanged handler, the last of the four page event pairs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_PageColorChanged(IPageEvents_PageColorChangedEventHandler A_1);

    /// <summary>
    /// This is the detach for PageColorChanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_PageColorChanged(IPageEvents_PageColorChangedEventHandler A_1);
}

    /// <summary>
    /// Instantiates PageLayoutControlEventsListener and wires to
    /// ESRI.ArcGIS.Controls.IPageLayoutControlEvents
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Controls.IPageLayoutControlEvents, ESRI.ArcGIS.Controls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("4A1C324C-D5D9-498C-B7E2-93A57ADA5C38")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class PageLayoutControlEventsListenerClass : PageLayoutControlEventsListener, IEventListenerHelper, IPageLayoutControlEvents_Event {
    
    /// <summary>
    /// PageLayoutControlEventsListenerClass wraps the IPageLayoutControlEvents source and has the
    /// largest accessor set in the file, sixteen attach/detach pairs. Startup is the same
    /// raw-pointer forward as in the other listeners.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The shutdown call is forwarded to COM. Nothing is reset on the managed side because the
    /// class has no fields.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// unkSource crosses as IUnknown, so a layout control object can be passed without first
    /// casting it to a specific COM interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This disconnect call takes no arguments and relies on whatever the COM object kept from
    /// AdviseEvents.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// The mouse and keyboard pairs come first. Each delegate type is prefixed
    /// IPageLayoutControlEvents_, which keeps them distinct from the ISceneControlEvents_ types of
    /// the same member names.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnMouseDown(IPageLayoutControlEvents_OnMouseDownEventHandler A_1);

    /// <summary>
    /// This is the detach for OnMouseDown and takes the same delegate type as add_OnMouseDown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnMouseDown(IPageLayoutControlEvents_OnMouseDownEventHandler A_1);

    /// <summary>
    /// This attaches an OnMouseUp handler, using a delegate type separate from the mouse-down one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnMouseUp(IPageLayoutControlEvents_OnMouseUpEventHandler A_1);

    /// <summary>
    /// This is the detach for OnMouseUp.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnMouseUp(IPageLayoutControlEvents_OnMouseUpEventHandler A_1);

    /// <summary>
    /// This attaches an OnMouseMove handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnMouseMove(IPageLayoutControlEvents_OnMouseMoveEventHandler A_1);

    /// <summary>
    /// This is the detach for OnMouseMove.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnMouseMove(IPageLayoutControlEvents_OnMouseMoveEventHandler A_1);

    /// <summary>
    /// This attaches an OnDoubleClick handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnDoubleClick(IPageLayoutControlEvents_OnDoubleClickEventHandler A_1);

    /// <summary>
    /// This is the detach for OnDoubleClick.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnDoubleClick(IPageLayoutControlEvents_OnDoubleClickEventHandler A_1);

    /// <summary>
    /// This attaches an OnKeyDown handler. The key pairs mirror the mouse pairs: one add_ and one
    /// remove_ per member.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnKeyDown(IPageLayoutControlEvents_OnKeyDownEventHandler A_1);

    /// <summary>
    /// This is the detach for OnKeyDown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnKeyDown(IPageLayoutControlEvents_OnKeyDownEventHandler A_1);

    /// <summary>
    /// This attaches an OnKeyUp handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnKeyUp(IPageLayoutControlEvents_OnKeyUpEventHandler A_1);

    /// <summary>
    /// This is the detach for OnKeyUp.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnKeyUp(IPageLayoutControlEvents_OnKeyUpEventHandler A_1);

    /// <summary>
    /// This attaches an OnOleDrop handler. The scene listener has no counterpart of this member.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnOleDrop(IPageLayoutControlEvents_OnOleDropEventHandler A_1);

    /// <summary>
    /// This is the detach for OnOleDrop.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnOleDrop(IPageLayoutControlEvents_OnOleDropEventHandler A_1);

    /// <summary>
    /// The drawing and extent pairs start here. Each again takes a delegate type unique to this
    /// source.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnViewRefreshed(IPageLayoutControlEvents_OnViewRefreshedEventHandler A_1);

    /// <summary>
    /// This is the detach for OnViewRefreshed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnViewRefreshed(IPageLayoutControlEvents_OnViewRefreshedEventHandler A_1);

    /// <summary>
    /// This attaches an OnAfterDraw handler, which is a separate member from OnAfterScreenDraw
    /// further down.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnAfterDraw(IPageLayoutControlEvents_OnAfterDrawEventHandler A_1);

    /// <summary>
    /// This is the detach for OnAfterDraw.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnAfterDraw(IPageLayoutControlEvents_OnAfterDrawEventHandler A_1);

    /// <summary>
    /// This attaches an OnExtentUpdated handler. OnFullExtentUpdated has its own delegate type and
    /// pair.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnExtentUpdated(IPageLayoutControlEvents_OnExtentUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for OnExtentUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnExtentUpdated(IPageLayoutControlEvents_OnExtentUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches an OnFullExtentUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnFullExtentUpdated(IPageLayoutControlEvents_OnFullExtentUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for OnFullExtentUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnFullExtentUpdated(IPageLayoutControlEvents_OnFullExtentUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches an OnFocusMapChanged handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnFocusMapChanged(IPageLayoutControlEvents_OnFocusMapChangedEventHandler A_1);

    /// <summary>
    /// This is the detach for OnFocusMapChanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnFocusMapChanged(IPageLayoutControlEvents_OnFocusMapChangedEventHandler A_1);

    /// <summary>
    /// This layout-control page-size member is distinct from PageSizeChanged on
    /// PageEventsListenerClass, and the two use unrelated delegate types.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnPageSizeChanged(IPageLayoutControlEvents_OnPageSizeChangedEventHandler A_1);

    /// <summary>
    /// This is the detach for OnPageSizeChanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnPageSizeChanged(IPageLayoutControlEvents_OnPageSizeChangedEventHandler A_1);

    /// <summary>
    /// This attaches an OnPageLayoutReplaced handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnPageLayoutReplaced(IPageLayoutControlEvents_OnPageLayoutReplacedEventHandler A_1);

    /// <summary>
    /// This is the detach for OnPageLayoutReplaced.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnPageLayoutReplaced(IPageLayoutControlEvents_OnPageLayoutReplacedEventHandler A_1);

    /// <summary>
    /// OnBeforeScreenDraw and OnAfterScreenDraw each form their own pair. Attaching one does not
    /// attach the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnBeforeScreenDraw(IPageLayoutControlEvents_OnBeforeScreenDrawEventHandler A_1);

    /// <summary>
    /// This is the detach for OnBeforeScreenDraw.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnBeforeScreenDraw(IPageLayoutControlEvents_OnBeforeScreenDrawEventHandler A_1);

    /// <summary>
    /// This attaches an OnAfterScreenDraw handler, the last of the sixteen layout control pairs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnAfterScreenDraw(IPageLayoutControlEvents_OnAfterScreenDrawEventHandler A_1);

    /// <summary>
    /// This is the detach for OnAfterScreenDraw.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnAfterScreenDraw(IPageLayoutControlEvents_OnAfterScreenDrawEventHandler A_1);
}

    /// <summary>
    /// The RealTimeFeedEventsListenerClass can be used to wire to the
    /// ESRI.ArcGIS.Carto.IRealTimeFeedEvents interface.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.IRealTimeFeedEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("5FFD5647-629D-4D96-998C-EF28E0DEB616")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RealTimeFeedEventsListenerClass : RealTimeFeedEventsListener, IEventListenerHelper, IRealTimeFeedEvents_Event {
    
    /// <summary>
    /// RealTimeFeedEventsListenerClass wraps IRealTimeFeedEvents and has eight attach/detach pairs.
    /// Its Startup forwards the raw pointer like every other listener here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM. Any failure surfaces as an exception, not a return code.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// This has the same IUnknown and UID interface marshalling as the other AdviseEvents methods,
    /// both In-only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// All eight member names here recur in RealTimeFeedManagerEventsListenerClass, but every
    /// delegate type there is prefixed IRealTimeFeedManagerEvents_. A handler built for one class
    /// will not compile against the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_PositionUpdated(IRealTimeFeedEvents_PositionUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for PositionUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_PositionUpdated(IRealTimeFeedEvents_PositionUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a MagneticVarianceUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_MagneticVarianceUpdated(IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for MagneticVarianceUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_MagneticVarianceUpdated(IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a GroundCourseUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_GroundCourseUpdated(IRealTimeFeedEvents_GroundCourseUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for GroundCourseUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_GroundCourseUpdated(IRealTimeFeedEvents_GroundCourseUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a DopInfoUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_DopInfoUpdated(IRealTimeFeedEvents_DopInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for DopInfoUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_DopInfoUpdated(IRealTimeFeedEvents_DopInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a SatelliteInfoUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_SatelliteInfoUpdated(IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for SatelliteInfoUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_SatelliteInfoUpdated(IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a DateTimeUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_DateTimeUpdated(IRealTimeFeedEvents_DateTimeUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for DateTimeUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_DateTimeUpdated(IRealTimeFeedEvents_DateTimeUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a DgpsInfoUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_DgpsInfoUpdated(IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for DgpsInfoUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_DgpsInfoUpdated(IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a ConnectionStatusUpdated handler, the last of the eight feed pairs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_ConnectionStatusUpdated(IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for ConnectionStatusUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_ConnectionStatusUpdated(IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler A_1);
}

    /// <summary>
    /// The RealTimeFeedManagerEventsListenerClass can be used to wire to the
    /// ESRI.ArcGIS.Carto.IRealTimeFeedManagerEvents interface.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Carto.IRealTimeFeedManagerEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("AA0A20C1-27D6-4513-B3F7-4A0C738F06B3")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RealTimeFeedManagerEventsListenerClass : RealTimeFeedManagerEventsListener, IEventListenerHelper, IRealTimeFeedManagerEvents_Event {
    
    /// <summary>
    /// RealTimeFeedManagerEventsListenerClass wraps IRealTimeFeedManagerEvents. It has nine pairs:
    /// RealTimeFeedChanged plus the same eight names as the feed listener above, each with its own
    /// manager-specific delegate type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM. The class declares no fields, so there is nothing managed to
    /// release.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches the other AdviseEvents methods: IUnknown source and UID interface,
    /// both In-only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// RealTimeFeedChanged is the one pair this class has that the feed listener lacks.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_RealTimeFeedChanged(IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler A_1);

    /// <summary>
    /// This is the detach for RealTimeFeedChanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_RealTimeFeedChanged(IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler A_1);

    /// <summary>
    /// The signature matches add_PositionUpdated on the feed listener except for the delegate type,
    /// which is IRealTimeFeedManagerEvents_PositionUpdatedEventHandler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_PositionUpdated(IRealTimeFeedManagerEvents_PositionUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for PositionUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_PositionUpdated(IRealTimeFeedManagerEvents_PositionUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a MagneticVarianceUpdated handler of the manager-specific type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_MagneticVarianceUpdated(IRealTimeFeedManagerEvents_MagneticVarianceUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for MagneticVarianceUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_MagneticVarianceUpdated(IRealTimeFeedManagerEvents_MagneticVarianceUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a GroundCourseUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_GroundCourseUpdated(IRealTimeFeedManagerEvents_GroundCourseUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for GroundCourseUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_GroundCourseUpdated(IRealTimeFeedManagerEvents_GroundCourseUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a DopInfoUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_DopInfoUpdated(IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for DopInfoUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_DopInfoUpdated(IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a SatelliteInfoUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_SatelliteInfoUpdated(IRealTimeFeedManagerEvents_SatelliteInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for SatelliteInfoUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_SatelliteInfoUpdated(IRealTimeFeedManagerEvents_SatelliteInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a DateTimeUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_DateTimeUpdated(IRealTimeFeedManagerEvents_DateTimeUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for DateTimeUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_DateTimeUpdated(IRealTimeFeedManagerEvents_DateTimeUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a DgpsInfoUpdated handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_DgpsInfoUpdated(IRealTimeFeedManagerEvents_DgpsInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for DgpsInfoUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_DgpsInfoUpdated(IRealTimeFeedManagerEvents_DgpsInfoUpdatedEventHandler A_1);

    /// <summary>
    /// This attaches a ConnectionStatusUpdated handler, the last of the nine manager pairs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_ConnectionStatusUpdated(IRealTimeFeedManagerEvents_ConnectionStatusUpdatedEventHandler A_1);

    /// <summary>
    /// This is the detach for ConnectionStatusUpdated.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_ConnectionStatusUpdated(IRealTimeFeedManagerEvents_ConnectionStatusUpdatedEventHandler A_1);
}

    /// <summary>
    /// Provides a set of helper methods to Register or Un-Register a control
    /// assembly.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("950F77FF-60D6-4A85-B668-B6E52ED11041")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RegisterServerClass : IRegisterServer, RegisterServer {
    
    /// <summary>
    /// RegisterServerClass is not an event listener. It has no ComSourceInterfaces attribute and
    /// implements IRegisterServer instead of IEventListenerHelper. filename is marshalled In-only
    /// as a BSTR, and the method returns nothing, so a failure is reported only by exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Register([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);

    /// <summary>
    /// This takes the same single In-only BSTR argument as Register. Like Register, it has no
    /// return value to inspect.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnRegister([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename);
}

    /// <summary>
    /// Provides a set of helper methods to create, probe and delete keys in the
    /// system registry.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("5E8A0EEB-B880-4E90-A41C-2C98668BE59B")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RegistryHelperClass : RegistryHelper, IRegistryHelper {
    
    /// <summary>
    /// RegistryHelperClass likewise has no event source. keyType is a plain int passed by value, so
    /// nothing here restricts it to a set of values. Parent and key cross as In-only BSTRs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void CreateReplaceKey([System.Runtime.InteropServices.InAttribute()] int keyType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Parent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);

    /// <summary>
    /// In COM interop a bool return defaults to VARIANT_BOOL marshalling, and the runtime converts
    /// it to true or false. Unlike CreateReplaceKey and DeleteKey, this method takes no Parent
    /// argument, only keyType and key.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool KeyExists([System.Runtime.InteropServices.InAttribute()] int keyType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);

    /// <summary>
    /// The arguments come in the same order as CreateReplaceKey: keyType, Parent, key. Parent and
    /// key are both strings, so swapping them still compiles, and the order must be checked by
    /// hand.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void DeleteKey([System.Runtime.InteropServices.InAttribute()] int keyType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Parent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);
}

    /// <summary>
    /// Instantiates RelationshipClassEventsListener and wires to
    /// ESRI.ArcGIS.Geodatabase.IRelationshipClassEvents.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IRelationshipClassEvents, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("BFDE528F-B60B-438F-BD06-CD1304AE0822")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RelationshipClassEventsListenerClass : RelationshipClassEventsListener, IEventListenerHelper, IRelationshipClassEvents_Event {
    
    /// <summary>
    /// RelationshipClassEventsListenerClass wraps IRelationshipClassEvents and has three
    /// attach/detach pairs. Startup forwards the raw IntPtr like the others.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM, and a failing HRESULT becomes an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// This has the same In-only IUnknown and UID interface marshalling as the rest of the file.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// This attaches an OnCreate handler. OnCreate, OnDelete and OnChange each have a separate
    /// delegate type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnCreate(IRelationshipClassEvents_OnCreateEventHandler A_1);

    /// <summary>
    /// This is the detach for OnCreate.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnCreate(IRelationshipClassEvents_OnCreateEventHandler A_1);

    /// <summary>
    /// This attaches an OnDelete handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnDelete(IRelationshipClassEvents_OnDeleteEventHandler A_1);

    /// <summary>
    /// This is the detach for OnDelete.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnDelete(IRelationshipClassEvents_OnDeleteEventHandler A_1);

    /// <summary>
    /// This attaches an OnChange handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_OnChange(IRelationshipClassEvents_OnChangeEventHandler A_1);

    /// <summary>
    /// This is the detach for OnChange.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_OnChange(IRelationshipClassEvents_OnChangeEventHandler A_1);
}

    /// <summary>
    /// Instantiates RepairConnectivityProgressEventsListener and wires to
    /// ESRI.ArcGIS.Geodatabase.IRepairConnectivityProgressEvents.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IRepairConnectivityProgressEvents, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("4817F2DD-119A-416C-B633-49320DC8F1F5")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RepairConnectivityProgressEventsListenerClass : RepairConnectivityProgressEventsListener, IEventListenerHelper, IRepairConnectivityProgressEvents_Event {
    
    /// <summary>
    /// RepairConnectivityProgressEventsListenerClass wraps IRepairConnectivityProgressEvents and
    /// has five pairs. Startup is the same raw-pointer forward.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches the other AdviseEvents methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// This attaches a PutMessage handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_PutMessage(IRepairConnectivityProgressEvents_PutMessageEventHandler A_1);

    /// <summary>
    /// This is the detach for PutMessage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_PutMessage(IRepairConnectivityProgressEvents_PutMessageEventHandler A_1);

    /// <summary>
    /// This attaches a MaxFeatures handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_MaxFeatures(IRepairConnectivityProgressEvents_MaxFeaturesEventHandler A_1);

    /// <summary>
    /// This is the detach for MaxFeatures.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_MaxFeatures(IRepairConnectivityProgressEvents_MaxFeaturesEventHandler A_1);

    /// <summary>
    /// StepValue and Step are separate members with separate delegate types. Attaching one does not
    /// cover the other.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_StepValue(IRepairConnectivityProgressEvents_StepValueEventHandler A_1);

    /// <summary>
    /// This is the detach for StepValue.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_StepValue(IRepairConnectivityProgressEvents_StepValueEventHandler A_1);

    /// <summary>
    /// This attaches a Step handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_Step(IRepairConnectivityProgressEvents_StepEventHandler A_1);

    /// <summary>
    /// This is the detach for Step.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_Step(IRepairConnectivityProgressEvents_StepEventHandler A_1);

    /// <summary>
    /// This attaches an IsCancelled handler, the last of the five pairs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_IsCancelled(IRepairConnectivityProgressEvents_IsCancelledEventHandler A_1);

    /// <summary>
    /// This is the detach for IsCancelled.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_IsCancelled(IRepairConnectivityProgressEvents_IsCancelledEventHandler A_1);
}

    /// <summary>
    /// Instantiates ReplicaProgressListener and wires to
    /// ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress, ESRI.ArcGIS.GeoDatabaseDistributed, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("A607F9B1-3397-42D0-86DA-4D31A5D1808C")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class ReplicaProgressListenerClass : ReplicaProgressListener, IEventListenerHelper, IReplicaProgress_Event {
    
    /// <summary>
    /// ReplicaProgressListenerClass mirrors OperationProgressListenerClass. It wraps
    /// IReplicaProgress and has a single Startup event pair alongside the helper methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches the other AdviseEvents methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// This is a separate member from Startup(IntPtr) above. It attaches an
    /// IReplicaProgress_StartupEventHandler, which is not interchangeable with the
    /// IOperationProgress_ delegate of the same name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_Startup(IReplicaProgress_StartupEventHandler A_1);

    /// <summary>
    /// This is the detach half of add_Startup.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_Startup(IReplicaProgress_StartupEventHandler A_1);
}

    /// <summary>
    /// Instantiates RasterDataManagementEventsListener and wires to
    /// ESRI.ArcGIS.DataSourcesRaster.IRasterDataManagementEvents.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterDataManagementEvents, ESRI.ArcGIS.DataSourcesRaster, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("BCEFF158-F855-4C3E-9E10-E0C3512C5C5C")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RasterDataManagementEventsListenerClass : RasterDataManagementEventsListener, IEventListenerHelper, IRasterDataManagementEvents_Event {
    
    /// <summary>
    /// RasterDataManagementEventsListenerClass wraps IRasterDataManagementEvents. It has the usual
    /// helper methods and one event.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches the other AdviseEvents methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

/// <summary>
/// This is declared as an extern event rather than as explicit add_/remove_ methods. C# callers
/// subscribe with += and -=, and the runtime supplies both accessors by forwarding to the COM
/// object.
/// </summary>
public virtual extern event IRasterDataManagementEvents_OnEventEventHandler OnEvent;
}

    /// <summary>
    /// Instantiates RasterStatus2Listener and wires to
    /// ESRI.ArcGIS.DataSourcesRaster.IRasterStatus2.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterStatus2, ESRI.ArcGIS.DataSourcesRaster, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("6302A46C-879F-47B3-8B04-6307A8DA2237")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RasterStatus2ListenerClass : RasterStatus2Listener, IEventListenerHelper, IRasterStatus2_Event {
    
    /// <summary>
    /// RasterStatus2ListenerClass wraps IRasterStatus2 and has three explicit accessor pairs,
    /// FireTitle, FireMessage and FireContinue. Startup is the usual raw-pointer forward.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches the other AdviseEvents methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// This attaches a FireTitle handler. RasterStatusEvent2ListenerClass below has a Title event
    /// with an unrelated delegate type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_FireTitle(IRasterStatus2_FireTitleEventHandler A_1);

    /// <summary>
    /// This is the detach for FireTitle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_FireTitle(IRasterStatus2_FireTitleEventHandler A_1);

    /// <summary>
    /// This attaches a FireMessage handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_FireMessage(IRasterStatus2_FireMessageEventHandler A_1);

    /// <summary>
    /// This is the detach for FireMessage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_FireMessage(IRasterStatus2_FireMessageEventHandler A_1);

    /// <summary>
    /// This attaches a FireContinue handler, the last of the three pairs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_FireContinue(IRasterStatus2_FireContinueEventHandler A_1);

    /// <summary>
    /// This is the detach for FireContinue.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_FireContinue(IRasterStatus2_FireContinueEventHandler A_1);
}

    /// <summary>
    /// Instantiates RasterStatusEvent2ListenerClass and wires to
    /// ESRI.ArcGIS.DataSourcesRaster.IRasterStatusEvent2.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterStatusEvent2, ESRI.ArcGIS.DataSourcesRaster, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("86ABD11F-B0BB-49E9-8985-16F5AB301270")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RasterStatusEvent2ListenerClass : RasterStatusEvent2Listener, IEventListenerHelper, IRasterStatusEvent2_Event {
    
    /// <summary>
    /// RasterStatusEvent2ListenerClass wraps IRasterStatusEvent2. It exposes its three members as
    /// extern events rather than add_/remove_ methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches the other AdviseEvents methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

/// <summary>
/// This is an extern event, so subscribing with += and unsubscribing with -= both go through
/// accessors the runtime supplies.
/// </summary>
public virtual extern event IRasterStatusEvent2_TitleEventHandler Title;

/// <summary>
/// This is an extern event with its own delegate type, separate from Title and Continue.
/// </summary>
public virtual extern event IRasterStatusEvent2_MessageEventHandler Message;

/// <summary>
/// This is the third extern event of this listener.
/// </summary>
public virtual extern event IRasterStatusEvent2_ContinueEventHandler Continue;
}

    /// <summary>
    /// Instantiates RasterStatusEventListenerClass and wires to
    /// ESRI.ArcGIS.DataSourcesRaster.IRasterStatusEvent.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterStatusEvent, ESRI.ArcGIS.DataSourcesRaster, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("4E9AB238-D13F-4765-81A1-47361B72C7BA")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RasterStatusEventListenerClass : RasterStatusEventListener, IEventListenerHelper, IRasterStatusEvent_Event {
    
    /// <summary>
    /// RasterStatusEventListenerClass wraps IRasterStatusEvent. Its Start, Step and Stop members
    /// are extern events, unlike the explicit FireStart/FireStep/FireStop pairs on
    /// RasterStatusListenerClass.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches the other AdviseEvents methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

/// <summary>
/// This is an extern event subscribed with += and -=, with accessors supplied by the runtime.
/// </summary>
public virtual extern event IRasterStatusEvent_StartEventHandler Start;

/// <summary>
/// This event shares the name Step with RepairConnectivityProgressEventsListenerClass.add_Step, but
/// its delegate type is unrelated.
/// </summary>
public virtual extern event IRasterStatusEvent_StepEventHandler Step;

/// <summary>
/// This is an extern event with its own delegate type.
/// </summary>
public virtual extern event IRasterStatusEvent_StopEventHandler Stop;
}

    /// <summary>
    /// Instantiates RasterStatusListenerClass and wires to
    /// ESRI.ArcGIS.DataSourcesRaster.IRasterStatus.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IRasterStatus, ESRI.ArcGIS.DataSourcesRaster, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("54D33556-1098-4257-90C3-95464587A2AC")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class RasterStatusListenerClass : RasterStatusListener, IEventListenerHelper, IRasterStatus_Event {
    
    /// <summary>
    /// RasterStatusListenerClass wraps IRasterStatus and has three explicit accessor pairs. Startup
    /// is the usual raw-pointer forward.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches the other AdviseEvents methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

    /// <summary>
    /// This attaches a FireStart handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_FireStart(IRasterStatus_FireStartEventHandler A_1);

    /// <summary>
    /// This is the detach for FireStart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_FireStart(IRasterStatus_FireStartEventHandler A_1);

    /// <summary>
    /// This attaches a FireStep handler.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_FireStep(IRasterStatus_FireStepEventHandler A_1);

    /// <summary>
    /// This is the detach for FireStep.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_FireStep(IRasterStatus_FireStepEventHandler A_1);

    /// <summary>
    /// This attaches a FireStop handler, the last of the three pairs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void add_FireStop(IRasterStatus_FireStopEventHandler A_1);

    /// <summary>
    /// This is the detach for FireStop.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void remove_FireStop(IRasterStatus_FireStopEventHandler A_1);
}

    /// <summary>
    /// Instantiates SceneControlEventsListener and wires to
    /// ESRI.ArcGIS.Controls.ISceneControlEvents.
    /// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.ComSourceInterfaces("ESRI.ArcGIS.Controls.ISceneControlEvents, ESRI.ArcGIS.Controls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
[System.Runtime.InteropServices.Guid("A0A047A7-B787-43EA-9ED6-E5BC045AB54C")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class SceneControlEventsListenerClass : SceneControlEventsListener, IEventListenerHelper, ISceneControlEvents_Event {
    
    /// <summary>
    /// SceneControlEventsListenerClass wraps ISceneControlEvents. It has seven extern events whose
    /// names overlap the layout control's accessor pairs, but their delegate types are separate.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Startup(System.IntPtr eventInterface);

    /// <summary>
    /// The call is forwarded to COM.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Shutdown();

    /// <summary>
    /// The marshalling matches the other AdviseEvents methods.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void AdviseEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object unkSource, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);

    /// <summary>
    /// This detaches with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void UnadviseEvents();

/// <summary>
/// This extern event uses ISceneControlEvents_OnMouseDownEventHandler, so a handler typed for the
/// layout control's OnMouseDown will not compile here.
/// </summary>
public virtual extern event ISceneControlEvents_OnMouseDownEventHandler OnMouseDown;

/// <summary>
/// This is an extern event subscribed with += and -=.
/// </summary>
public virtual extern event ISceneControlEvents_OnMouseUpEventHandler OnMouseUp;

/// <summary>
/// This is an extern event with its own delegate type.
/// </summary>
public virtual extern event ISceneControlEvents_OnMouseMoveEventHandler OnMouseMove;

/// <summary>
/// This is an extern event with its own delegate type.
/// </summary>
public virtual extern event ISceneControlEvents_OnDoubleClickEventHandler OnDoubleClick;

/// <summary>
/// This is an extern event. The key events mirror the mouse events.
/// </summary>
public virtual extern event ISceneControlEvents_OnKeyDownEventHandler OnKeyDown;

/// <summary>
/// This is an extern event with its own delegate type.
/// </summary>
public virtual extern event ISceneControlEvents_OnKeyUpEventHandler OnKeyUp;

/// <summary>
/// OnSceneReplaced is the one scene member with no same-named layout control accessor. It is the
/// last event in the file.
/// </summary>
public virtual extern event ISceneControlEvents_OnSceneReplacedEventHandler OnSceneReplaced;
}
}
