/*
 * Delegate hidden from COM; every handler must assign bContinue before it returns.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void IRasterStatusEvent2_ContinueEventHandler(out bool bContinue);
}
