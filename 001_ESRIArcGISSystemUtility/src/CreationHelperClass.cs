/*
 * Wraps a creatable COM helper whose CreateProgID takes a ProgID as a BSTR and returns the new
 * object as a bare IUnknown. Callers cast the result to the interface they need, which performs a
 * QueryInterface and throws InvalidCastException if it fails.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), Guid("0E5AB6A2-946C-4284-AA56-A592A42B49F1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CreationHelperClass : CreationHelper, ICreationHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateProgID([In, MarshalAs(UnmanagedType.BStr)] string bsProgID);
    }
}
