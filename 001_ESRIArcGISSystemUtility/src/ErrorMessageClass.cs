/*
 * Wraps a COM class that shows an error message box; creating it with new creates the COM object,
 * and Show runs in that object.
 */
namespace ESRI.ArcGIS.SystemUtility
{
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("672FB3AA-C6DE-44E0-B767-C53D33EF9879")]
    public class ErrorMessageClass : IErrorMessageBox, ErrorMessage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show(bool Show);
    }
}
