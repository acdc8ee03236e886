/*
 * Wraps a creatable COM listener for the property-sheet event interface named in
 * ComSourceInterfaces. Its one event, OnApply, is subscribed through the add_OnApply and
 * remove_OnApply methods. All members are extern, so the delegate list and the source connection
 * live in the COM object. AdviseEvents takes the source as IUnknown plus a UID, and UnadviseEvents
 * drops that same connection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), ComSourceInterfaces("ESRI.ArcGIS.SystemUI.IComPropertySheetEvents, ESRI.ArcGIS.SystemUI, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0"), Guid("200FB674-3680-402C-9AB3-4ADC3E5B336C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ComPropertySheetEventsListenerClass : ComPropertySheetEventsListener, IEventListenerHelper, IComPropertySheetEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Retain the delegate passed here, because detaching means calling remove_OnApply with
        /// that same instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnApply(IComPropertySheetEvents_OnApplyEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnApply(IComPropertySheetEvents_OnApplyEventHandler A_1);
    }
}
