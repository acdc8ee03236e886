/*
 * Delegate for changes of focus map; the new map is marshaled as a COM interface.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;
    using ESRI.ArcGIS.PublisherControls;

    [ComVisible(false)]
    public delegate void IARControlEvents_OnFocusARMapChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ARMap pNewFocusMap);
}
