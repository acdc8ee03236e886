/*
 * Delegate hidden from COM that passes an esriReplicaProgress value, marshaled in only, to its
 * handlers.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseDistributed;

namespace ESRI.ArcGIS.SystemUtility
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IReplicaProgress_StartupEventHandler([In]esriReplicaProgress rProgress);
}
