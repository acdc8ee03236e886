using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    /// <summary>
    /// COM coclass wrapper whose ComSourceInterfaces attribute lets managed code subscribe to
    /// IActiveViewEvents through IActiveViewEvents_Event. Every extern member is dispatched by the
    /// runtime to the native object.
    /// </summary>
    [ComImport(), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0"), Guid("7992B64E-6BF8-46E6-B77B-E529199CFFAD"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ActiveViewEventsListenerClass : ActiveViewEventsListener, IEventListenerHelper, IActiveViewEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// The source is marshalled as IUnknown and the event interface is identified by the UID
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }
}
