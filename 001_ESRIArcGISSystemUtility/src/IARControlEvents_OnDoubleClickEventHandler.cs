/*
 * Delegate for double-clicks, taking the button, shift state and x, y coordinates.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IARControlEvents_OnDoubleClickEventHandler([In] int button, [In] int shift, [In] int x, [In] int y);
}
