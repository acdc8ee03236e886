/*
 * Delegate hidden from COM that passes a StepValue integer, marshaled in only.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRepairConnectivityProgressEvents_StepValueEventHandler([In] int StepValue);
}
