/*
 * Delegate hidden from COM that passes an esriGpsDOPInfo struct by reference, marshaled in only.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler([In] ref ESRI.ArcGIS.Carto.esriGpsDOPInfo pdop);
}
