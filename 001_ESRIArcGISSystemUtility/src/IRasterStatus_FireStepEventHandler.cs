/*
 * Delegate hidden from COM that passes a single pos integer, marshaled in only.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRasterStatus_FireStepEventHandler([In] int pos);
}
