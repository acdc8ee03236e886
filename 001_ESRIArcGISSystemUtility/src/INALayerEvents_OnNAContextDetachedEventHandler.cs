/*
 * Delegate hidden from COM that receives an INALayer and the previous INAContext, both marshaled
 * in only as COM interface pointers.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.SystemUtility
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void INALayerEvents_OnNAContextDetachedEventHandler([In][MarshalAs(UnmanagedType.Interface)] INALayer NALayer, [In][MarshalAs(UnmanagedType.Interface)] INAContext previousNAContext);
}
