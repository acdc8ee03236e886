/*
 * Wraps a creatable COM listener that relays the control events named in its ComSourceInterfaces
 * attribute to .NET handlers through thirteen C# events. Every member is extern, so the runtime
 * forwards each call to the COM object activated from the Guid and no logic runs in managed code.
 * A caller advises the listener on a source object, attaches handlers, and later unadvises.
 * UnadviseEvents takes no arguments, so the connection it tears down is state the COM object kept
 * from the earlier AdviseEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    /// <summary>
    /// Creating this class with new activates the COM class registered under this Guid.
    /// ClassInterfaceType.None suppresses a generated class interface, so callers reach the members
    /// through the implemented interfaces.
    /// </summary>
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("46D94040-B8E2-48A1-9429-F1A9731AE50C"), ComSourceInterfaces("ESRI.ArcGIS.PublisherControls.IARControlEvents, ESRI.ArcGIS.PublisherControls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ARControlEventsListenerClass : ARControlEventsListener, IEventListenerHelper, IARControlEvents_Event
    {
        /// <summary>
        /// The event interface arrives as a raw IntPtr, which the marshaler passes through without
        /// reference counting or type checks, so it must point to a live interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// The source is marshaled as a bare IUnknown and the UID as an interface pointer; the UID
        /// travels with it to identify the event interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Because each event is an extern event, += and -= go straight to the COM object's add and
        /// remove accessors.
        /// </summary>
        public virtual extern event IARControlEvents_OnMouseDownEventHandler OnMouseDown;

        public virtual extern event IARControlEvents_OnBeforeScreenDrawEventHandler OnBeforeScreenDraw;

        public virtual extern event IARControlEvents_OnAfterScreenDrawEventHandler OnAfterScreenDraw;

        public virtual extern event IARControlEvents_OnDocumentLoadedEventHandler OnDocumentLoaded;

        public virtual extern event IARControlEvents_OnDocumentUnloadedEventHandler OnDocumentUnloaded;

        public virtual extern event IARControlEvents_OnFocusARMapChangedEventHandler OnFocusARMapChanged;

        public virtual extern event IARControlEvents_OnCurrentViewChangedEventHandler OnCurrentViewChanged;

        public virtual extern event IARControlEvents_OnMouseUpEventHandler OnMouseUp;

        public virtual extern event IARControlEvents_OnMouseMoveEventHandler OnMouseMove;

        public virtual extern event IARControlEvents_OnDoubleClickEventHandler OnDoubleClick;

        public virtual extern event IARControlEvents_OnKeyDownEventHandler OnKeyDown;

        public virtual extern event IARControlEvents_OnKeyUpEventHandler OnKeyUp;

        public virtual extern event IARControlEvents_OnActionEventHandler OnAction;
    }
}
