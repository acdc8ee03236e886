/*
 * Delegate hidden from COM that passes an esriGpsPositionInfo struct by reference along with an
 * estimate flag.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRealTimeFeedManagerEvents_PositionUpdatedEventHandler([In] ref esriGpsPositionInfo position, [In] bool estimate);
}
