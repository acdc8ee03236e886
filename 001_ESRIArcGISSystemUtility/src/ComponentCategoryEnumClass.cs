/*
 * Wraps a creatable COM enumerator over component categories. Next returns a category as a string
 * and NextID returns one as a Guid, each also giving a name through an out BSTR. Reset rewinds the
 * position, which the COM object keeps between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("BC9FEE49-DD4C-420B-B142-9AFDAE517FB2"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ComponentCategoryEnumClass : ComponentCategoryEnum, IComponentCategoryEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Next([MarshalAs(UnmanagedType.BStr)] out string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Guid NextID([MarshalAs(UnmanagedType.BStr)] out string name);
    }
}
