/*
 * Delegate for current-view changes; the new view arrives marshaled as IDispatch.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IARControlEvents_OnCurrentViewChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pNewCurrentView);
}
