/*
 * Wraps a creatable COM helper for command-line switches. get_ArgumentBySwitch returns a switch's
 * argument as a string, and get_SwitchPresent reports whether the switch appears. Both are plain
 * methods named like property getters, and each passes the switch as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("7761C39B-0803-48DC-8830-AEA3595FCF45"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CommandLineHelperClass : CommandLineHelper, ICommandLineHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ArgumentBySwitch([In, MarshalAs(UnmanagedType.BStr)] string switchFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_SwitchPresent([In, MarshalAs(UnmanagedType.BStr)] string switchFlag);
    }
}
