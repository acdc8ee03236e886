/*
 * Wraps a COM listener that raises feature-layer selection changes as a .NET event. A caller
 * creates it, connects it to a source with AdviseEvents or Startup, handles
 * FeatureLayerSelectionChanged, then disconnects with UnadviseEvents or Shutdown.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [ComImport, Guid("641E5963-0A0F-4E20-B251-41727A1BA17C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.Carto.IFeatureLayerSelectionEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class FeatureLayerSelectionEventsListenerClass : FeatureLayerSelectionEventsListener, IEventListenerHelper, IFeatureLayerSelectionEvents_Event
    {
        /// <summary>
        /// eventInterface is passed as a raw pointer with no marshaling, so the caller must keep it
        /// valid for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// The source is marshaled as a plain IUnknown, so any COM object can be passed in; uid
        /// picks the event interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Adding a handler with += is handled by COM interop, which uses the source interface
        /// named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler FeatureLayerSelectionChanged;
    }
}
