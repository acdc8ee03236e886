/*
 * Delegate hidden from COM whose data object arrives as a VARIANT. effect is passed by reference,
 * so a handler can write a value back to the caller.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Controls;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IPageLayoutControlEvents_OnOleDropEventHandler([In] ESRI.ArcGIS.Controls.esriControlsDropAction dropAction, [In,MarshalAs(UnmanagedType.Struct)] Object dataObjectHelper, [In,Out] ref int effect, [In] int button, [In] int shift, [In] int X, [In] int Y);
}
