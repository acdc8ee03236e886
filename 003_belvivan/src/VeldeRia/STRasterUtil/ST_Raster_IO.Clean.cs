using System;
using System.Runtime.InteropServices;

namespace VeldeRia.STRasterUtil
{
	public partial class ST_Raster_IO
	{
		/// <summary>
		/// Frees the raster block and the coordinate system this object holds. The native raster
		/// is shared with the object it was copied from, so it is only let go.
		/// </summary>
		private unsafe void Clean()
		{
			if (m_raster != null)
			{
				Marshal.FreeHGlobal((IntPtr)m_raster);
				m_raster = null;
			}
			if (m_coordsys != IntPtr.Zero)
			{
				SdeRasterAPI.pe_coordsys_del(m_coordsys);
				m_coordsys = IntPtr.Zero;
			}
			pSTRaster = null;
		}
	}
}

/// <summary>
/// The native raster that an ST_Raster_IO points to; opaque, like the other native structs.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ST_RasterSS
{
	private long storage;
}
