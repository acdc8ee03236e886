using System;
using System.Runtime.InteropServices;

namespace VeldeRia.STRasterUtil
{
	/// <summary>
	/// The native block that ST_RasterQuery_IO.next hands back for each stored raster, filled by
	/// STRaster_Data.rasterInit. The bounds are NaN where the raster has no extent.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct ST_RASTER_TYPE
	{
		public int raster_id;
		public int type;
		public int numBands;
		public int width;
		public int height;
		public int pixelType;
		public double minx;
		public double miny;
		public double maxx;
		public double maxy;
	}
}
