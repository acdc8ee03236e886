/*
 * Parameterless delegate hidden from COM, so handlers get the notification and no data.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IPageEvents_PageSizeChangedEventHandler();
}
