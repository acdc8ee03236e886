/*
 * Delegate hidden from COM that passes satelliteCount as an integer, marshaled in only.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler([In] int satelliteCount);
}
