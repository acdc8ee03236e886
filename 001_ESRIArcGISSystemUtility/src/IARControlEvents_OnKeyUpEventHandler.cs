/*
 * Delegate for key releases, taking the key code and shift state.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IARControlEvents_OnKeyUpEventHandler([In] int keyCode, [In] int shift);
}
