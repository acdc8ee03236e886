/*
 * Delegate that takes an overflow count and returns a bool to the caller.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate bool IAnnotationErrorEvents_TooManyOverflowEventHandler([In] int numOverflow);
}
