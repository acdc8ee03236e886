/*
 * Delegate hidden from COM that passes handlers one IObject, marshaled in as an interface pointer.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SystemUtility
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IObjectClassEvents_OnCreateEventHandler([In][MarshalAs(UnmanagedType.Interface)] IObject obj);
}
