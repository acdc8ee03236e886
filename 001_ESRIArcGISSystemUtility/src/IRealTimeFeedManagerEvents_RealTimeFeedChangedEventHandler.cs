/*
 * Parameterless delegate hidden from COM, so handlers get the notification and no data.
 */
namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler();
}
