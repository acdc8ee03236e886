/*
 * Declares static P/Invoke bindings into the native pe.dll for coordinate-system handles: create
 * one from a numeric code or from text, write it back as text, read its code, test it, and delete
 * it. The struct holds no state, and each returned IntPtr is an unmanaged handle that is passed
 * back into the other calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VeldeRia.STRasterUtil
{

	public struct SdeRasterAPI
	{
		[MethodImpl(MethodImplOptions.ForwardRef), DllImport("pe.dll", CharSet=CharSet.Ansi, EntryPoint="pe_factory_coordsys")]
		public static extern IntPtr pe_factory_coordsys(int projectionID);

		[MethodImpl(MethodImplOptions.ForwardRef), DllImport("pe.dll", CharSet=CharSet.Ansi, EntryPoint="pe_coordsys_del")]
		public static extern void pe_coordsys_del(IntPtr coordsys);

		/// <summary>
		/// The managed string is marshalled as a null-terminated ANSI copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.ForwardRef), DllImport("pe.dll", CharSet=CharSet.Ansi, EntryPoint="pe_coordsys_from_string")]
		public static extern IntPtr pe_coordsys_from_string(
			[MarshalAs(UnmanagedType.LPStr)] string text);

		/// <summary>
		/// Nothing is marshalled back here, so the caller supplies an unmanaged buffer in text and
		/// reads the result from it after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.ForwardRef), DllImport("pe.dll", CharSet=CharSet.Ansi, EntryPoint="pe_coordsys_to_string")]
		public static extern void pe_coordsys_to_string(IntPtr coordsys, IntPtr text);

		[MethodImpl(MethodImplOptions.ForwardRef), DllImport("pe.dll", CharSet=CharSet.Ansi, EntryPoint="pe_factory_code")]
		public static extern int pe_factory_code(IntPtr coordsys);

		[MethodImpl(MethodImplOptions.ForwardRef), DllImport("pe.dll", CharSet=CharSet.Ansi, EntryPoint="pe_coordsys_p")]
		public static extern int pe_coordsys_p(IntPtr coordsys);
	}
}
