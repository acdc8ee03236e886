/*
 * Delegate for document unloading, which takes no arguments and is hidden from COM.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IARControlEvents_OnDocumentUnloadedEventHandler();
}
