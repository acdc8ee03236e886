/*
 * Delegate hidden from COM that passes handlers one IRelationship, marshaled in as an interface
 * pointer.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.SystemUtility
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRelationshipClassEvents_OnDeleteEventHandler([In][MarshalAs(UnmanagedType.Interface)] IRelationship rel);
}
