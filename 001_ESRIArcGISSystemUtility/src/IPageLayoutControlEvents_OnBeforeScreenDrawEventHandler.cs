/*
 * Delegate hidden from COM that passes handlers an hdc value as a 32-bit integer.
 */
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IPageLayoutControlEvents_OnBeforeScreenDrawEventHandler([In] int hdc);
}
