using System;
using System.Runtime.InteropServices;

namespace VeldeRia.STRasterUtil
{
	/// <summary>
	/// A tile buffer: maxLength is the largest tile it is meant for, tileArray the native array that
	/// initTileArray sizes for one row of the tile query.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct DB_RASTERTILE
	{
		public int maxLength;
		public IntPtr tileArray;
	}

	public partial class ST_RasterTileQuery_IO
	{
		// Pinned, so m_tile stays valid for the object's life and goes with it.
		private DB_RASTERTILE[] m_tileBlock = GC.AllocateArray<DB_RASTERTILE>(1, true);

		public unsafe ST_RasterTileQuery_IO()
		{
			connection = new DBConnection();
			connection.isPrepared = false;
			fixed (DB_RASTERTILE* tile = &m_tileBlock[0]) m_tile = tile;
		}

		/// <summary>
		/// Frees the tile array and empties the tile.
		/// </summary>
		private unsafe void initTile()
		{
			Marshal.FreeHGlobal(m_tile->tileArray);
			m_tile->tileArray = IntPtr.Zero;
			m_tile->maxLength = 0;
		}

		private unsafe void initTileArray(int size)
		{
			Marshal.FreeHGlobal(m_tile->tileArray);
			m_tile->tileArray = Marshal.AllocHGlobal(size);
		}
	}

	public partial class SdeTileDataQuery_IO
	{
		// Pinned, so m_tile stays valid for the object's life and goes with it.
		private DB_RASTERTILE[] m_tileBlock = GC.AllocateArray<DB_RASTERTILE>(1, true);

		public unsafe SdeTileDataQuery_IO()
		{
			connection = new DBConnection();
			connection.isPrepared = false;
			fixed (DB_RASTERTILE* tile = &m_tileBlock[0]) m_tile = tile;
		}

		private unsafe void initTileArray(int size)
		{
			Marshal.FreeHGlobal(m_tile->tileArray);
			m_tile->tileArray = Marshal.AllocHGlobal(size);
		}
	}
}
