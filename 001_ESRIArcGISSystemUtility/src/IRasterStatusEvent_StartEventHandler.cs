/*
 * Delegate hidden from COM that passes Step and Max integers to its handlers.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRasterStatusEvent_StartEventHandler([In] int Step, [In] int Max);
}
