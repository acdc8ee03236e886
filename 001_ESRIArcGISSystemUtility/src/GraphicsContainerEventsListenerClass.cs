/*
 * Wraps a COM listener that raises graphics container changes as five .NET events covering single
 * and multiple additions, single and full deletion, and updates. It is connected with AdviseEvents
 * or Startup and detached with UnadviseEvents or Shutdown, and subscription with += goes through
 * COM interop to the interface in ComSourceInterfaces.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [ComImport, Guid("8C6277BE-6C13-44F9-A9B0-AC9E397C9F8B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.Carto.IGraphicsContainerEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class GraphicsContainerEventsListenerClass : GraphicsContainerEventsListener, IEventListenerHelper, IGraphicsContainerEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// unkSource is a bare IUnknown and uid picks the event interface to join.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// ElementAdded covers one element; ElementsAdded below covers a batch, so a handler that
        /// counts elements needs both.
        /// </summary>
        public virtual extern event IGraphicsContainerEvents_ElementAddedEventHandler ElementAdded;

        public virtual extern event IGraphicsContainerEvents_ElementsAddedEventHandler ElementsAdded;

        /// <summary>
        /// ElementDeleted covers one element; AllElementsDeleted covers clearing the whole
        /// container.
        /// </summary>
        public virtual extern event IGraphicsContainerEvents_ElementDeletedEventHandler ElementDeleted;

        public virtual extern event IGraphicsContainerEvents_AllElementsDeletedEventHandler AllElementsDeleted;

        public virtual extern event IGraphicsContainerEvents_ElementUpdatedEventHandler ElementUpdated;
    }
}
