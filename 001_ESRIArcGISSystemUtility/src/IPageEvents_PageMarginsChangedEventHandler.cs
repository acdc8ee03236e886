/*
 * Parameterless delegate hidden from COM, so handlers get the notification and no data.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IPageEvents_PageMarginsChangedEventHandler();
}
