/*
 * Wraps a creatable COM error dialog whose three methods are all extern calls into it, with
 * AppendErrorText passing its text as a BSTR. None of them returns a value, so any text and
 * visibility are state the COM object keeps between calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.SystemUtility
{
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("40ACCBDA-720A-4B17-980B-B173F791958E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ErrorDialogClass : IErrorDialog, ErrorDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AppendErrorText([MarshalAs(UnmanagedType.BStr)] string ErrorText);
    }
}
