/*
 * Delegate for after-draw notifications; it receives the display and the draw phase that just
 * finished.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;

    [ComVisible(false)]
    public delegate void IActiveViewEvents_AfterDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriViewDrawPhase phase);
}
