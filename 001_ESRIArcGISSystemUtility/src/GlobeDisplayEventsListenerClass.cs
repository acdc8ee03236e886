/*
 * Wraps a COM listener for globe display notifications: active viewer changes, viewers being added
 * and removed, interaction stopping, batch tile generation, drawing, and vector and tile overflow.
 * Each notification gets an add_ and remove_ method that take a typed delegate, and callers call
 * these directly because no C# events are declared. AdviseEvents or Startup connect the object to
 * a display source, and UnadviseEvents or Shutdown disconnect it. A handler added through an add_
 * method is removed only through the matching remove_ method.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [ComImport, Guid("6DF72B99-6EEE-41E8-B67C-8D9EB2EFD27B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ESRI.ArcGIS.GlobeCore.IGlobeDisplayEvents, ESRI.ArcGIS.GlobeCore, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    public class GlobeDisplayEventsListenerClass : GlobeDisplayEventsListener, IEventListenerHelper, IGlobeDisplayEvents_Event
    {
        /// <summary>
        /// eventInterface is passed as an unmarshaled pointer, so it must stay valid for the length
        /// of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// The source travels as IUnknown and uid selects the event interface, so the same call
        /// serves any source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Registers a handler for ActiveViewerChanged; it is paired with
        /// remove_ActiveViewerChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ActiveViewerChanged(IGlobeDisplayEvents_ActiveViewerChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ActiveViewerChanged(IGlobeDisplayEvents_ActiveViewerChangedEventHandler A_1);

        /// <summary>
        /// The ViewerAdded and ViewerRemoved pairs below track the set of viewers in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ViewerAdded(IGlobeDisplayEvents_ViewerAddedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ViewerAdded(IGlobeDisplayEvents_ViewerAddedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ViewerRemoved(IGlobeDisplayEvents_ViewerRemovedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ViewerRemoved(IGlobeDisplayEvents_ViewerRemovedEventHandler A_1);

        /// <summary>
        /// Registers a handler for InteractionStopped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_InteractionStopped(IGlobeDisplayEvents_InteractionStoppedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_InteractionStopped(IGlobeDisplayEvents_InteractionStoppedEventHandler A_1);

        /// <summary>
        /// BatchTileGenerationStarted and the BatchTileGenerationStopped pair below mark the two
        /// ends of batch tile generation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BatchTileGenerationStarted(IGlobeDisplayEvents_BatchTileGenerationStartedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BatchTileGenerationStarted(IGlobeDisplayEvents_BatchTileGenerationStartedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BatchTileGenerationStopped(IGlobeDisplayEvents_BatchTileGenerationStoppedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BatchTileGenerationStopped(IGlobeDisplayEvents_BatchTileGenerationStoppedEventHandler A_1);

        /// <summary>
        /// BeforeDraw and the AfterDraw pair below bracket a draw, each with its own delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeforeDraw(IGlobeDisplayEvents_BeforeDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeforeDraw(IGlobeDisplayEvents_BeforeDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterDraw(IGlobeDisplayEvents_AfterDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterDraw(IGlobeDisplayEvents_AfterDrawEventHandler A_1);

        /// <summary>
        /// Registers a handler for VectorOverflow; TileOverflow below is its counterpart for tiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_VectorOverflow(IGlobeDisplayEvents_VectorOverflowEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_VectorOverflow(IGlobeDisplayEvents_VectorOverflowEventHandler A_1);

        /// <summary>
        /// Registers a handler for TileOverflow; remove it with remove_TileOverflow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_TileOverflow(IGlobeDisplayEvents_TileOverflowEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_TileOverflow(IGlobeDisplayEvents_TileOverflowEventHandler A_1);
    }
}
