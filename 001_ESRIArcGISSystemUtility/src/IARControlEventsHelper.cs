/*
 * Declares the callback interface for publisher control events as an IUnknown-based COM interface.
 * Its methods sit in vtable slots in the order they are declared, so reordering or inserting
 * members breaks the binding. PreserveSig makes each void method use a native void return, with no
 * HRESULT translation.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;
    using ESRI.ArcGIS.PublisherControls;

    [ComImport, Guid("C01BBCD1-410F-46D0-A0A1-475E49ABCA2B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IARControlEventsHelper
    {
        [PreserveSig]
        void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
        [PreserveSig]
        void OnBeforeScreenDraw();
        [PreserveSig]
        void OnAfterScreenDraw();
        /// <summary>
        /// The document path is marshaled as a BSTR.
        /// </summary>
        [PreserveSig]
        void OnDocumentLoaded([In, MarshalAs(UnmanagedType.BStr)] string sDocument);
        [PreserveSig]
        void OnDocumentUnloaded();
        [PreserveSig]
        void OnFocusARMapChanged([In, MarshalAs(UnmanagedType.Interface)] ARMap pNewFocusMap);
        /// <summary>
        /// The new view is marshaled as IDispatch, so it has no stronger managed type here.
        /// </summary>
        [PreserveSig]
        void OnCurrentViewChanged([In, MarshalAs(UnmanagedType.IDispatch)] object pNewCurrentView);
        [PreserveSig]
        void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
        [PreserveSig]
        void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
        [PreserveSig]
        void OnDoubleClick([In] int button, [In] int shift, [In] int x, [In] int y);
        [PreserveSig]
        void OnKeyDown([In] int keyCode, [In] int shift);
        [PreserveSig]
        void OnKeyUp([In] int keyCode, [In] int shift);
        [PreserveSig]
        void OnCurrentToolMessage([In, MarshalAs(UnmanagedType.BStr)] string sMessage);
        /// <summary>
        /// data is marshaled as a VARIANT; suppressAction is In and Out, so a value the handler
        /// writes goes back to the caller.
        /// </summary>
        [PreserveSig]
        void OnAction([In] esriARAction action, [In, MarshalAs(UnmanagedType.Struct)] object data, [In, Out] ref bool suppressAction);
    }
}
