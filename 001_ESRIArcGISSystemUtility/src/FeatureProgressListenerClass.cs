/*
 * Wraps a COM listener that raises feature progress callbacks as the Step event. It shares the
 * connect and disconnect calls of the other listener classes: AdviseEvents or Startup attach it to
 * a source, and UnadviseEvents or Shutdown detach it.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [ComImport, Guid("5E26C0B3-AF56-40A9-AB35-0C6E49A73C42"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.Geodatabase.IFeatureProgress, ESRI.ArcGIS.Geodatabase, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class FeatureProgressListenerClass : FeatureProgressListener, IEventListenerHelper, IFeatureProgress_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// unkSource travels as a bare IUnknown and uid as an interface pointer, so any source can
        /// be joined to the interface that uid names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Handlers added with += are joined through COM interop to the IFeatureProgress source
        /// interface.
        /// </summary>
        public virtual extern event IFeatureProgress_StepEventHandler Step;
    }
}
