/*
 * Wraps a COM listener for georeference notifications. Unlike the listeners that declare C#
 * events, it exposes explicit add_ and remove_ methods for each notification, so callers register
 * handlers by calling them directly. Connection to a source still goes through AdviseEvents or
 * Startup, and disconnection through UnadviseEvents or Shutdown.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [ComImport, Guid("551E7E0F-D66D-42CE-B235-4B2054FF2D52"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.Carto.IGeoReferenceEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class GeoReferenceEventsListenerClass : GeoReferenceEventsListener, IEventListenerHelper, IGeoReferenceEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// The source is passed as IUnknown and uid selects which event interface is connected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Registers a handler for GeoReferenceModified; callers call this method directly instead
        /// of using += on an event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GeoReferenceModified(IGeoReferenceEvents_GeoReferenceModifiedEventHandler A_1);

        /// <summary>
        /// Removes a handler registered with add_GeoReferenceModified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GeoReferenceModified(IGeoReferenceEvents_GeoReferenceModifiedEventHandler A_1);

        /// <summary>
        /// Registers a handler for GeoReferenceReset; it is paired with remove_GeoReferenceReset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GeoReferenceReset(IGeoReferenceEvents_GeoReferenceResetEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GeoReferenceReset(IGeoReferenceEvents_GeoReferenceResetEventHandler A_1);
    }
}
