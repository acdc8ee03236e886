/*
 * Wraps a creatable COM listener for the customize-dialog event interface named in
 * ComSourceInterfaces, exposing OnStartDialog and OnCloseDialog as C# events. Every member is
 * extern and runs in the COM object. AdviseEvents connects it to a source given as IUnknown plus a
 * UID, and UnadviseEvents, taking no arguments, releases whatever connection that call stored.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.ArcGIS.Controls.ICustomizeDialogEvents, ESRI.ArcGIS.Controls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0"), Guid("BC647446-1538-4FDC-AAE2-7B31455083FB"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CustomizeDialogEventsListenerClass : CustomizeDialogEventsListener, IEventListenerHelper, ICustomizeDialogEvents_Event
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
        /// Using += and -= on these extern events calls the COM object's accessors directly.
        /// </summary>
        public virtual extern event ICustomizeDialogEvents_OnStartDialogEventHandler OnStartDialog;

        public virtual extern event ICustomizeDialogEvents_OnCloseDialogEventHandler OnCloseDialog;
    }
}
