/*
 * Delegate for OnAction: data arrives as a VARIANT, and suppressAction can be written back to the
 * caller by reference.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;
    using ESRI.ArcGIS.PublisherControls;

    [ComVisible(false)]
    public delegate void IARControlEvents_OnActionEventHandler([In] esriARAction action, [In, MarshalAs(UnmanagedType.Struct)] object data, [In, Out] ref bool suppressAction);
}
