/*
 * Delegate hidden from COM that passes an esriGpsConnectionStatus struct by reference, marshaled
 * in only.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler([In] ref esriGpsConnectionStatus pConnectionStatus);
}
