namespace ESRI.ArcGIS.SystemUtility
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    /// <summary>
    /// Relays IGlobeControlEvents from the Controls library; its assembly must be loadable before
    /// any event is subscribed.
    /// </summary>
    [ComImport, Guid("A9C46DCB-3891-48D2-889E-2DE0AEB148BD"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.Controls.IGlobeControlEvents, ESRI.ArcGIS.Controls, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class GlobeControlEventsListenerClass : GlobeControlEventsListener, IEventListenerHelper, IGlobeControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// Pair with UnadviseEvents so the event connection to the source is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();
    }
}
