/*
 * Wraps a creatable COM listener that forwards the active-view events named in its
 * ComSourceInterfaces attribute to .NET delegates. Unlike listeners that declare C# events, this
 * one exposes each of its eleven events as a pair of add_ and remove_ methods, so callers
 * subscribe by calling them directly instead of with += and -=. All members are extern and
 * dispatched to the COM object. That object therefore holds the registered delegates and the
 * connection opened by AdviseEvents, which the argument-less UnadviseEvents later releases.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    /// <summary>
    /// The Guid identifies the COM class that new activates, and FCanCreate marks it creatable.
    /// Because the class interface is suppressed, its members are reached through
    /// ActiveViewEventsListener and the implemented interfaces.
    /// </summary>
    [ComImport(), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0"), Guid("7992B64E-6BF8-46E6-B77B-E529199CFFAD"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ActiveViewEventsListenerClass : ActiveViewEventsListener, IEventListenerHelper, IActiveViewEvents_Event
    {
        /// <summary>
        /// The IntPtr is handed over unchanged, with no AddRef or type check by the marshaler, so
        /// the pointer must stay valid for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Startup(IntPtr eventInterface);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();

        /// <summary>
        /// unkSource crosses as its IUnknown and uid as an interface pointer. Whatever this call
        /// sets up is held by the COM object, since UnadviseEvents receives nothing to identify it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] UID uid);

        /// <summary>
        /// With no parameters, it can act only on a connection the COM object recorded during
        /// AdviseEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnadviseEvents();

        /// <summary>
        /// Each add_ method here has a matching remove_ method taking the same delegate type. Keep
        /// the delegate passed to add_ so that exact instance can later be handed to remove_.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ContentsChanged(IActiveViewEvents_ContentsChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ContentsChanged(IActiveViewEvents_ContentsChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ContentsCleared(IActiveViewEvents_ContentsClearedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ContentsCleared(IActiveViewEvents_ContentsClearedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ItemAdded(IActiveViewEvents_ItemAddedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ItemAdded(IActiveViewEvents_ItemAddedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ItemDeleted(IActiveViewEvents_ItemDeletedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ItemDeleted(IActiveViewEvents_ItemDeletedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ItemReordered(IActiveViewEvents_ItemReorderedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ItemReordered(IActiveViewEvents_ItemReorderedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SelectionChanged(IActiveViewEvents_SelectionChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SelectionChanged(IActiveViewEvents_SelectionChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ViewRefreshed(IActiveViewEvents_ViewRefreshedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ViewRefreshed(IActiveViewEvents_ViewRefreshedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterDraw(IActiveViewEvents_AfterDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterDraw(IActiveViewEvents_AfterDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AfterItemDraw(IActiveViewEvents_AfterItemDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AfterItemDraw(IActiveViewEvents_AfterItemDrawEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FocusMapChanged(IActiveViewEvents_FocusMapChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FocusMapChanged(IActiveViewEvents_FocusMapChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SpatialReferenceChanged(IActiveViewEvents_SpatialReferenceChangedEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SpatialReferenceChanged(IActiveViewEvents_SpatialReferenceChangedEventHandler A_1);
    }
}
