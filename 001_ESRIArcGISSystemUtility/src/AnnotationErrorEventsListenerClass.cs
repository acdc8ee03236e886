/*
 * Wraps a creatable COM listener for the annotation error events named in ComSourceInterfaces. Its
 * two events, ErrorAddingElements and TooManyOverflow, are exposed as add_ and remove_ method
 * pairs rather than C# events. Every member is extern and handled by the COM object, which keeps
 * both the registered delegates and the source connection. AdviseEvents opens that connection and
 * the parameterless UnadviseEvents closes it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), ComSourceInterfaces("ESRI.ArcGIS.Carto.IAnnotationErrorEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0"), ClassInterface(ClassInterfaceType.None), Guid("5F689826-C59B-4157-AC0F-BCB275E0C295"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AnnotationErrorEventsListenerClass : AnnotationErrorEventsListener, IEventListenerHelper, IAnnotationErrorEvents_Event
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
        /// Keep the delegate given to add_ErrorAddingElements so the same instance can be passed to
        /// remove_ErrorAddingElements; TooManyOverflow below works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler A_1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler A_1);
    }
}
