/*
 * Wraps a creatable COM enumerator over commands. Next returns each ICommand as an interface
 * pointer along with its ID through an out BSTR. Reset restarts the walk, whose position the COM
 * object keeps between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), Guid("C1C936FE-7FBA-484C-AE17-FCB8E10D588A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CommandEnumClass : CommandEnum, ICommandEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICommand Next([MarshalAs(UnmanagedType.BStr)] out string bsID);
    }
}
