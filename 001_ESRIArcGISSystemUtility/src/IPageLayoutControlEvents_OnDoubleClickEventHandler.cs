/*
 * Delegate hidden from COM that carries button, shift, X and Y integers plus pageX and pageY
 * doubles.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IPageLayoutControlEvents_OnDoubleClickEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double pageX, [In] double pageY);
}
