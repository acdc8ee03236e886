/*
 * Delegate for errors while adding annotation elements, which takes no arguments.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IAnnotationErrorEvents_ErrorAddingElementsEventHandler();
}
