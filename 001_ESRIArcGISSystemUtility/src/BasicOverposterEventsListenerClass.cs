/*
 * Wraps a creatable COM listener that surfaces the overposter event interface named in
 * ComSourceInterfaces as a single C# event, Label. The four IEventListenerHelper methods are
 * extern calls into the COM object. UnadviseEvents takes no arguments, so it only has something to
 * release after AdviseEvents has connected the listener to a source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), Guid("49BE4EC6-D90D-40A1-BB6A-0D838F2EE93E"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.ArcGIS.Carto.IBasicOverposterEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BasicOverposterEventsListenerClass : BasicOverposterEventsListener, IEventListenerHelper, IBasicOverposterEvents_Event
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
        /// Because this is an extern event, += and -= go straight to the COM object's accessors.
        /// </summary>
        public virtual extern event IBasicOverposterEvents_LabelEventHandler Label;
    }
}
