/*
 * Wraps a creatable COM object that takes component-category and command coclass names as BSTRs
 * and hands strings back from Next one at a time. Next has no parameter, so the position between
 * calls lives in the COM object, and Reset is the way to move it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), Guid("CBE7E68A-8EFE-4454-AABC-4D071DA778FC"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AddCommandsClass : AddCommands, IAddCommands
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddMultiCommands([In, MarshalAs(UnmanagedType.BStr)] string bsComponentCategory);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCommand([In, MarshalAs(UnmanagedType.BStr)] string bsComponentCategory, [In, MarshalAs(UnmanagedType.BStr)] string bsCommandCoClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// The BSTR result is converted to a managed string; a null BSTR comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Next();
    }
}
