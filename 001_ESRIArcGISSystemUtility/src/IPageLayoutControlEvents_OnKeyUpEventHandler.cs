/*
 * Delegate hidden from COM that passes keyCode and shift integers, marshaled in only.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IPageLayoutControlEvents_OnKeyUpEventHandler([In] int keyCode, [In] int shift);
}
