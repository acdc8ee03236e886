/*
 * Delegate hidden from COM that passes a MaxFeatures integer, marshaled in only.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRepairConnectivityProgressEvents_MaxFeaturesEventHandler([In] int MaxFeatures);
}
