/*
 * Declares an existing IUnknown-based COM interface whose methods match the page layout control's
 * events one for one. These cover mouse, key, drop, view refresh and draw, extent, focus map, page
 * size, page layout and screen draw notifications. Each method carries the same arguments as the
 * delegate of the same name, and object arguments travel as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Controls;

namespace ESRI.ArcGIS.SystemUtility
{
  /// <summary>
  /// The runtime calls these methods by vtable slot in declaration order. Reordering, adding or
  /// removing a method here breaks every call made through this GUID.
  /// </summary>
  [Guid("8EDCB28B-B854-49D4-8990-3ED3C5026639")]
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IPageLayoutControlEventsHelper
  {
    /// <summary>
    /// PreserveSig keeps each signature exactly as written. Without it, the runtime would rewrite
    /// the method to return an HRESULT and turn a failing HRESULT into an exception.
    /// </summary>
    [PreserveSig]
    void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y, [In] double pageX, [In] double pageY);
    [PreserveSig]
    void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y, [In] double pageX, [In] double pageY);
    [PreserveSig]
    void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y, [In] double pageX, [In] double pageY);
    [PreserveSig]
    void OnDoubleClick([In] int button, [In] int shift, [In] int x, [In] int y, [In] double pageX, [In] double pageY);
    [PreserveSig]
    void OnKeyDown([In] int keyCode, [In] int shift);
    [PreserveSig]
    void OnKeyUp([In] int keyCode, [In] int shift);
    /// <summary>
    /// effect is passed by reference in both directions, so a value the implementation writes is
    /// returned to the caller.
    /// </summary>
    [PreserveSig]
    void OnOleDrop([In] ESRI.ArcGIS.Controls.esriControlsDropAction dropAction, [In,MarshalAs(UnmanagedType.Struct)] Object dataObjectHelper, [In,Out] ref int effect, [In] int button, [In] int shift, [In] int x, [In] int y);
    [PreserveSig]
    void OnViewRefreshed([In,MarshalAs(UnmanagedType.Struct)] Object activeView, [In] int viewDrawPhase, [In,MarshalAs(UnmanagedType.Struct)] Object layerOrElement, [In,MarshalAs(UnmanagedType.Struct)] Object envelope);
    [PreserveSig]
    void OnAfterDraw([In,MarshalAs(UnmanagedType.Struct)] Object display, [In] int viewDrawPhase);
    [PreserveSig]
    void OnExtentUpdated([In,MarshalAs(UnmanagedType.Struct)] Object displayTransformation, [In] bool sizeChanged, [In,MarshalAs(UnmanagedType.Struct)] Object newEnvelope);
    [PreserveSig]
    void OnFullExtentUpdated([In,MarshalAs(UnmanagedType.Struct)] Object displayTransformation, [In,MarshalAs(UnmanagedType.Struct)] Object newEnvelope);
    [PreserveSig]
    void OnFocusMapChanged();
    [PreserveSig]
    void OnPageSizeChanged();
    [PreserveSig]
    void OnPageLayoutReplaced([In,MarshalAs(UnmanagedType.Struct)] Object newPageLayout);
    [PreserveSig]
    void OnBeforeScreenDraw([In] int hdc);
    [PreserveSig]
    void OnAfterScreenDraw([In] int hdc);
  }
}
