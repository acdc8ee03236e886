/*
 * Wraps a COM listener that passes globe control input and globe replacement notifications to
 * managed handlers. Each notification has an add_ and remove_ method that take a typed delegate,
 * and callers call them directly instead of using +=. The object is connected to a source with
 * AdviseEvents or Startup and detached with UnadviseEvents or Shutdown, so handlers receive calls
 * only while it is connected.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [ComImport, Guid("A9C46DCB-3891-48D2-889E-2DE0AEB148BD"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.Controls.IGlobeControlEvents, ESRI.ArcGIS.Controls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class GlobeControlEventsListenerClass : GlobeControlEventsListener, IEventListenerHelper, IGlobeControlEvents_Event
    {
        /// <summary>
        /// eventInterface goes to the COM object as a raw pointer without marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// unkSource is marshaled as IUnknown, so any COM source can be passed; uid names the event
        /// interface to connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Registers a mouse-down handler; the mouse-up, mouse-move and double-click methods below
        /// follow the same add and remove pattern with their own delegate types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseDown(IGlobeControlEvents_OnMouseDownEventHandler A_1);

        /// <summary>
        /// Removing a handler needs the matching remove_ method, because no C# event declaration
        /// pairs the add and remove calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseDown(IGlobeControlEvents_OnMouseDownEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseUp(IGlobeControlEvents_OnMouseUpEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseUp(IGlobeControlEvents_OnMouseUpEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseMove(IGlobeControlEvents_OnMouseMoveEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseMove(IGlobeControlEvents_OnMouseMoveEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDoubleClick(IGlobeControlEvents_OnDoubleClickEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDoubleClick(IGlobeControlEvents_OnDoubleClickEventHandler A_1);

        /// <summary>
        /// Registers a key-down handler; the key-up methods below follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnKeyDown(IGlobeControlEvents_OnKeyDownEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnKeyDown(IGlobeControlEvents_OnKeyDownEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnKeyUp(IGlobeControlEvents_OnKeyUpEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnKeyUp(IGlobeControlEvents_OnKeyUpEventHandler A_1);

        /// <summary>
        /// Registers a handler for OnGlobeReplaced, the one notification here that is not a mouse
        /// or key input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnGlobeReplaced(IGlobeControlEvents_OnGlobeReplacedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnGlobeReplaced(IGlobeControlEvents_OnGlobeReplacedEventHandler A_1);
    }
}
