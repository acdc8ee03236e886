/*
 * Builds SQL text that reads raster tile blocks from a block table, whose owner and name are
 * looked up from a raster column ID, and runs it as a parameterized reader over the in-process
 * context connection. Each query class keeps its command, reader and an isPrepared flag in a
 * DBConnection. The first run prepares and executes, later calls reuse the open reader, and close
 * or Dispose closes the reader before the connection and clears the flag. Once the flag is
 * cleared, the next run prepares again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace VeldeRia.STRasterUtil
{
	/// <summary>
	/// A ST_RasterTileQuery_IO class which initialize and create SQL clause for Raster tile
	/// </summary>
	public partial class ST_RasterTileQuery_IO : IDisposable
	{
		DBConnection connection;

		unsafe DB_RASTERTILE* m_tile;
		int m_rasterBufferSize;

		private void release()
		{
			initTile();
		}

		/// <summary>
		/// The array is allocated 12 beyond the tile limit. For example, 4096 gives 4108, while
		/// SdeTileDataQuery_IO adds only 8.
		/// </summary>
		public unsafe void bufferInit(int maxTileSize)
		{
			m_tile->maxLength = maxTileSize;
			initTileArray(maxTileSize + 4 + 8);
		}

		/// <summary>
		/// To generate a SQL statement. If we get interleave = 1, the tiles are ordered by row, column, then band. If interleave = -1, no ordering is added; with any other value, the tiles are ordered by band, then row and column.
		/// </summary>
		/// <param name="sqlstmt"></param>
		/// <param name="rastercolumnID"></param>
		/// <param name="numBands"></param>
		/// <param name="interleave"></param>
		/// <param name="hasEnvelope"></param>
		public void generate(ref string sqlstmt, int rastercolumnID, int numBands, int interleave, bool hasEnvelope) 
		{
			string tablename;
			// Owner and table name are joined into the text rather than bound as parameters. The
			// WHERE is left open for the conditions appended below.
			tablename = @"select rasterband_id, row_nbr, col_nbr, block_data from " + SdeSql.getOwner(rastercolumnID) +
				@"." + SdeSql.getBlockTableName(rastercolumnID) + " where ";

			sqlstmt = tablename;
			// One band binds @rasterband_id, and several bands bind numbered names. For example,
			// numBands = 3 gives "(rasterband_id IN (@rasterband_id0, @rasterband_id1,
			// @rasterband_id2)) ". Zero or fewer adds no band filter and no AND, so the condition
			// starts at rrd_factor. Callers must add parameters with exactly these names.
			if (numBands == 1) {
				sqlstmt += "rasterband_id = @rasterband_id ";
			}
			else if (numBands > 1)
			{
				sqlstmt += @"(rasterband_id IN (@rasterband_id0";
				for (int i = 1; i < numBands; i ++)
				{
					sqlstmt += @", @rasterband_id" + i.ToString();
				}
				sqlstmt += ")) ";
			}
			
			if (numBands >0) sqlstmt += "AND ";
			sqlstmt += @" rrd_factor = @rrd_factor";
			// Bounds are inclusive on both ends and need @miny, @maxy, @minx and @maxx bound.
			if (hasEnvelope)
			{
				sqlstmt +=  " AND (row_nbr >= @miny AND row_nbr <= @maxy" +
					" AND col_nbr >= @minx AND col_nbr <= @maxx)";
			}

			if (interleave == 1)
			{
				sqlstmt += " order by row_nbr, col_nbr, rasterband_id";
			}
			else if (interleave != -1)
			{
				sqlstmt += " order by rasterband_id, row_nbr, col_nbr";
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing) {
				initTile();
			}
			else
			{
				initTile();
			}
		}
		#region IDisposable Members

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}

	public partial class SdeTileDataQuery_IO : IDisposable
	{
		DBConnection connection;

		unsafe DB_RASTERTILE* m_tile;
		int m_rasterBufferSize;
		public unsafe void bufferInit(int maxTileSize)
		{
			m_tile->maxLength = maxTileSize;
			initTileArray(maxTileSize + 8);
		}

		/// <summary>
		/// The first call, with isPrepared false, executes the query with all six values, sizes the
		/// buffer, sets the flag and returns false. Later calls run no query and ignore every
		/// argument but maxTileSize, returning true, until close clears the flag.
		/// </summary>
		public bool run(int maxTileSize, int rastercolumnID, int rasterbandID, int level,
			int miny, int maxy, int minx, int maxx)
		{
			string sqlName;
			string sqlstmt = null;

			if (!connection.isPrepared)
			{
				this.generate(ref sqlstmt, rastercolumnID);
				try
				{
					// The context connection runs inside the calling SQL Server CLR routine's own
					// session.
					connection.Conn = new SqlConnection("context connection=true");

					connection.myCommand = new SqlCommand();
					connection.myCommand.CommandText = sqlstmt;

					sqlName = "@rasterband_id";
					connection.myCommand.Parameters.Add(sqlName, System.Data.SqlDbType.Int).Value = rasterbandID;
					
					sqlName = "@rrd_factor";
					connection.myCommand.Parameters.Add(sqlName, System.Data.SqlDbType.Int).Value = level;

					sqlName = "@miny";
					connection.myCommand.Parameters.Add(sqlName, System.Data.SqlDbType.Int).Value = miny;

					sqlName = "@maxy";
					connection.myCommand.Parameters.Add(sqlName, System.Data.SqlDbType.Int).Value = maxy;

					sqlName = "@minx";
					connection.myCommand.Parameters.Add(sqlName, System.Data.SqlDbType.Int).Value = minx;

					sqlName = "@maxx";
					connection.myCommand.Parameters.Add(sqlName, System.Data.SqlDbType.Int).Value = maxx;

					// The reader is left open in connection.myReader so rows can be read after run
					// returns.
					connection.Conn.Open();
					connection.myCommand.Connection = connection.Conn;
                    connection.myReader = connection.myCommand.ExecuteReader();
				}
				catch (SqlException ex)
				{
					throw ex;
				}

				unsafe
				{
					m_tile->maxLength = maxTileSize;
					initTileArray(maxTileSize + 8);
				}                
				connection.isPrepared = true;
				return false;
			}
			unsafe
			{
				// The buffer only grows. For example, with maxLength 4096, a request for 2048
				// keeps 4096, while 8192 reallocates 8200.
				if (maxTileSize > m_tile->maxLength)
				{
					m_tile->maxLength = maxTileSize;
					initTileArray(maxTileSize + 8);
				}
			}
            return true;
		}

		public void generate(ref string sqlstmt, int rastercolumnID)
		{
			sqlstmt = @"select row_nbr, col_nbr, block_data from " + SdeSql.getOwner(rastercolumnID) +
				@"." + SdeSql.getBlockTableName(rastercolumnID) +
				@" where rasterband_id = @rasterband_id " + @"and rrd_factor = @rrd_factor " + 
				@"and row_nbr >= @miny and row_nbr <= @maxy and col_nbr >= @minx and col_nbr <= @maxx";
		}

		public void close()
		{
			// The reader is closed before its connection, and clearing the flag makes the next run
			// re-execute the query.
			if (connection.isPrepared)
			{
				connection.myReader.Close();
				connection.Conn.Close();
				connection.isPrepared = false;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing) {
				this.close();
			}
		}
		#region IDisposable Members

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}

	public class SdeTileStorageQuery_IO : IDisposable
	{
		DBConnection connection;

		public SdeTileStorageQuery_IO()
			: base()
		{
			connection = new DBConnection();
			connection.isPrepared = false;
		}

		/// <summary>
		/// The first call builds a DATALENGTH query and adds both parameters without values. A
		/// later call closes the previous reader first, because the connection holds one open
		/// reader at a time. It returns the first row's block length, or -1 when there are no rows.
		/// In that case it also closes the reader and connection and clears the flag, so the next
		/// call prepares again.
		/// </summary>
		public int run(int rastercolumnID, int rasterbandID, int level)
		{
			string sqlstmt;
			string sqlName;
			if (!connection.isPrepared)
			{
				sqlstmt = @"select DATALENGTH(block_data) from " + SdeSql.getOwner(rastercolumnID) +
					@"." + SdeSql.getBlockTableName(rastercolumnID) +
					@" where rasterband_id = @rasterband_id " + @"and rrd_factor = @rrd_factor ";

				connection.Conn = new SqlConnection("context connection=true");
				connection.myCommand = new SqlCommand(sqlstmt, connection.Conn);

				sqlName = "@rasterband_id";
				connection.myCommand.Parameters.Add(sqlName, System.Data.SqlDbType.Int);

				sqlName = "@rrd_factor";
				connection.myCommand.Parameters.Add(sqlName, System.Data.SqlDbType.Int);
				connection.Conn.Open();

				connection.isPrepared = true;
			}
			else
			{
				connection.myReader.Close();
			}

			// Parameters are set by position, so index 0 is @rasterband_id and index 1 is
			// @rrd_factor, in the order they were added.
			connection.myCommand.Parameters[0].Value = rasterbandID;
			connection.myCommand.Parameters[1].Value = level;

			connection.myReader = connection.myCommand.ExecuteReader();
			if (connection.myReader.Read())
			{
				return (int)connection.myReader.GetInt64(0);
			}
			else
			{
				connection.myReader.Close();
				connection.Conn.Close();
				connection.isPrepared = false;
				return -1;
			}
		}

		/// <summary>
		/// Continues the reader opened by the three-argument run, returning one length per call. At
		/// the end of the rows it tears down and returns -1, as above.
		/// </summary>
		public int run()
		{
			if (!connection.isPrepared)
			{
				st_exception.ThrowSdeException("Connection is not opened.");
			}
			if (connection.myReader.Read())
			{
				return (int)connection.myReader.GetInt64(0);
			}
			else
			{
				connection.myReader.Close();
				connection.Conn.Close();
				connection.isPrepared = false;
				return -1;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing) {
				// After the end of the rows has already closed everything, the flag is false, so
				// nothing is closed twice.
				if (connection.isPrepared)
				{
					connection.myReader.Close();
					connection.Conn.Close();
					connection.isPrepared = false;
				}
				
			}
		}
		#region IDisposable Members

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}

	/// <summary>
	/// Holds no state, and disposing it only suppresses finalization.
	/// </summary>
	public class RasterTileInsert_IO : IDisposable
	{
		public RasterTileInsert_IO()
			: base()
		{
			
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing) {
				
			}
		}
		#region IDisposable Members

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
