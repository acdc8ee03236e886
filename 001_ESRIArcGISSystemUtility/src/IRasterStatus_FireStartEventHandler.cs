/*
 * Delegate hidden from COM that passes Min and Max integers to its handlers.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRasterStatus_FireStartEventHandler([In] int Min, [In] int Max);
}
