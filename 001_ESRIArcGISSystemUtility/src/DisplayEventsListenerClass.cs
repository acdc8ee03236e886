/*
 * Wraps a creatable COM listener for the display event interface named in ComSourceInterfaces. It
 * offers four events, DisplayStarted, DisplayFinished, DisplayInvalidated and DisplayScrolled,
 * each as an add_ and remove_ method pair rather than a C# event. All members are extern, so the
 * delegates and the connection made by AdviseEvents are held by the COM object. UnadviseEvents has
 * no parameters and can only release that stored connection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("76D8EA72-7767-412C-AA3B-6B0E204E00B2"), ComSourceInterfaces("ESRI.ArcGIS.Display.IDisplayEvents, ESRI.ArcGIS.Display, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DisplayEventsListenerClass : DisplayEventsListener, IEventListenerHelper, IDisplayEvents_Event
    {
        /// <summary>
        /// The IntPtr is passed as a raw pointer with no reference counting by the marshaler, so it
        /// must point to a live event interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Keep each delegate given to an add_ method so the identical instance can be passed to
        /// the matching remove_ method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DisplayStarted(IDisplayEvents_DisplayStartedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DisplayStarted(IDisplayEvents_DisplayStartedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DisplayFinished(IDisplayEvents_DisplayFinishedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DisplayFinished(IDisplayEvents_DisplayFinishedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DisplayInvalidated(IDisplayEvents_DisplayInvalidatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DisplayInvalidated(IDisplayEvents_DisplayInvalidatedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DisplayScrolled(IDisplayEvents_DisplayScrolledEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DisplayScrolled(IDisplayEvents_DisplayScrolledEventHandler A_1);
    }
}
