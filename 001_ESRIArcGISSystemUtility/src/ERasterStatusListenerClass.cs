/*
 * Wraps a creatable COM listener for the raster status interface named in ComSourceInterfaces,
 * exposing UpdateTaskName, QueryCancel, UpdateTaskStatus and ResetCancel as C# events. Every
 * member is extern and executes in the COM object. AdviseEvents hooks it to a source given as
 * IUnknown and a UID, and the parameterless UnadviseEvents undoes that stored connection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.ArcGIS.DataSourcesRaster.IERasterStatus, ESRI.ArcGIS.DataSourcesRaster, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0"), Guid("5E2E19C7-9602-413D-8BD9-5E72A9A10221"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ERasterStatusListenerClass : ERasterStatusListener, IEventListenerHelper, IERasterStatus_Event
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
        /// Subscribing with += or -= calls the extern accessors on the COM object rather than
        /// touching a managed delegate field.
        /// </summary>
        public virtual extern event IERasterStatus_UpdateTaskNameEventHandler UpdateTaskName;

        public virtual extern event IERasterStatus_QueryCancelEventHandler QueryCancel;

        public virtual extern event IERasterStatus_UpdateTaskStatusEventHandler UpdateTaskStatus;

        public virtual extern event IERasterStatus_ResetCancelEventHandler ResetCancel;
    }
}
