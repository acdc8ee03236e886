/*
 * Delegate hidden from COM that returns a bool; with several handlers attached, the caller sees
 * only the last one's result.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate bool IRepairConnectivityProgressEvents_IsCancelledEventHandler();
}
