/*
 * Runs the tile, storage, raster and pyramid-deletion query classes against a database that
 * Prepare fills, then checks their SQL, rows and tile counts. Expected values are read off
 * Prepare's size formula, so a row such as "2,1,3:204" is band 2, row 1, column 3 of level 0.
 * Execute, Rows and Tiles each open and close their own context connection. RASTER_DB points into
 * this test's temporary directory, and Dispose deletes that directory along with the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using VeldeRia.STRasterType;
using VeldeRia.STRasterUtil;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The tile and raster query classes over a database made with the shipped schema, through the
	/// context-connection stand-in. Raster column 1 is owned by dbo and keeps its tiles in dbo.blk_1.
	/// </summary>
	public class RasterQueryTests : IDisposable
	{
		private readonly string m_dir = Directory.CreateTempSubdirectory("raster-query").FullName;

		public RasterQueryTests()
		{
			Environment.SetEnvironmentVariable("RASTER_DB", Path.Combine(m_dir, "raster.db"));
		}

		public void Dispose()
		{
			Directory.Delete(m_dir, true);
		}

		private static int Execute(string sql, params object[] values)
		{
			SqlConnection conn = new SqlConnection("context connection=true");
			SqlCommand command = new SqlCommand(sql, conn);
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters.Add("@p" + i, SqlDbType.Variant).Value = values[i];
			}
			conn.Open();
			try
			{
				return command.ExecuteNonQuery();
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Every column but the last is read as a 64-bit integer and joined with commas; for the
		/// last, only its byte length is kept, after a colon. The reader is closed before
		/// returning.
		/// </summary>
		private static List<string> Rows(SqlDataReader reader, int columns)
		{
			List<string> rows = new List<string>();
			while (reader.Read())
			{
				string row = reader.GetInt64(0).ToString();
				for (int i = 1; i < columns - 1; i++) row += "," + reader.GetInt64(i);
				rows.Add(row + ":" + reader.GetSqlBytes(columns - 1).Length);
			}
			reader.Close();
			return rows;
		}

		/// <summary>
		/// The schema, raster column 1, and for bands 1 and 2 at levels 0 to 2 a grid of 4 x 4
		/// tiles (halved at each level) whose block is band * 100 + level * 10 + row + col bytes long.
		/// </summary>
		private static void Prepare()
		{
			string schema = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "raster_schema.sql"));
			// The placeholders become dbo and blk_1 to match the raster_columns row inserted
			// below, and each semicolon-separated piece runs as its own statement, skipping blank
			// ones.
			foreach (string statement in schema.Replace("{owner}", "dbo").Replace("{block_table}", "blk_1").Split(';'))
			{
				if (statement.Trim().Length > 0) Execute(statement);
			}
			Execute("insert into raster_columns values (@p0, @p1, @p2, @p3, @p4)", 1, "dbo", "rasters", "raster", "blk_1");
			// 4 >> level gives 4, 2 and 1, so each band has 16, 4 and 1 tiles at levels 0, 1 and
			// 2.
			for (int band = 1; band <= 2; band++)
				for (int level = 0; level <= 2; level++)
					for (int row = 0; row < 4 >> level; row++)
						for (int col = 0; col < 4 >> level; col++)
							Execute("insert into dbo.blk_1 values (@p0, @p1, @p2, @p3, @p4)", band, level, row, col, new byte[band * 100 + level * 10 + row + col]);
		}

		private static int Tiles(int band, int level)
		{
			SqlConnection conn = new SqlConnection("context connection=true");
			SqlCommand command = new SqlCommand("select count(*) from dbo.blk_1 where rasterband_id = @p0 and rrd_factor = @p1", conn);
			command.Parameters.Add("@p0", SqlDbType.Int).Value = band;
			command.Parameters.Add("@p1", SqlDbType.Int).Value = level;
			conn.Open();
			// Unboxing needs the exact type, so the scalar is cast to long before it is narrowed
			// to int.
			long count = (long)command.ExecuteScalar();
			conn.Close();
			return (int)count;
		}

		[Fact]
		public void A_missing_raster_column_or_schema_is_reported_as_not_installed()
		{
			string sql = null;
			ST_RasterTileQuery_IO query = new ST_RasterTileQuery_IO();
			var noSchema = Assert.Throws<st_exception.ESRIRasterException>(() => query.generate(ref sql, 1, 1, 1, false));
			Assert.Equal("ST_Raster type is not installed :-226", noSchema.Message);
			Prepare();
			// With the schema in place, raster column 2 has no raster_columns row and gets the
			// same code -226 as the missing schema above.
			var noColumn = Assert.Throws<st_exception.ESRIRasterException>(() => query.generate(ref sql, 2, 1, 1, false));
			Assert.Equal("ST_Raster type is not installed :-226", noColumn.Message);
		}

		[Fact]
		public void Tile_query_sql_selects_the_bands_level_and_window_it_is_given()
		{
			Prepare();
			string sql = null;
			ST_RasterTileQuery_IO query = new ST_RasterTileQuery_IO();
			query.bufferInit(1000);
			// No band condition and no order by are expected for this call, and the table name
			// comes from column 1's row.
			query.generate(ref sql, 1, 0, -1, false);
			Assert.Equal("select rasterband_id, row_nbr, col_nbr, block_data from dbo.blk_1 where  rrd_factor = @rrd_factor", sql);
			query.generate(ref sql, 1, 1, 0, false);
			Assert.EndsWith("where rasterband_id = @rasterband_id AND  rrd_factor = @rrd_factor order by rasterband_id, row_nbr, col_nbr", sql);
			// Two bands with true give numbered band parameters plus a row and column window; only
			// this last SQL is executed.
			query.generate(ref sql, 1, 2, 1, true);
			query.Dispose();

			SqlConnection conn = new SqlConnection("context connection=true");
			SqlCommand command = new SqlCommand(sql, conn);
			// Bands 1 and 2, level 0, row 1, columns 2 to 3; for example, band 2, row 1, column 3
			// is 200 + 1 + 3 = 204 bytes.
			object[] values = { 1, 2, 0, 1, 1, 2, 3 };
			string[] names = { "@rasterband_id0", "@rasterband_id1", "@rrd_factor", "@miny", "@maxy", "@minx", "@maxx" };
			for (int i = 0; i < names.Length; i++) command.Parameters.Add(names[i], SqlDbType.Int).Value = values[i];
			conn.Open();
			Assert.Equal(new[] { "1,1,2:103", "2,1,2:203", "1,1,3:104", "2,1,3:204" }, Rows(command.ExecuteReader(), 4));
			conn.Close();
		}

		[Fact]
		public void Tile_data_query_opens_the_tiles_of_one_band_level_and_window()
		{
			Prepare();
			SdeTileDataQuery_IO query = new SdeTileDataQuery_IO();
			query.bufferInit(500);
			// The expected rows show the arguments after the 1 as band 2, level 0, rows 2 to 3 and
			// columns 0 to 1; a request of 300 against bufferInit's 500 returns false.
			Assert.False(query.run(300, 1, 2, 0, 2, 3, 0, 1));
			// The open reader is reached by reflection, through the private connection field and
			// then that object's public myReader field.
			object connection = typeof(SdeTileDataQuery_IO).GetField("connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(query);
			SqlDataReader reader = (SqlDataReader)connection.GetType().GetField("myReader").GetValue(connection);
			Assert.Equal(new[] { "2,0:202", "2,1:203", "3,0:203", "3,1:204" }, Rows(reader, 3));
			// A request of 600 exceeds the 500 given to bufferInit and is expected to return true;
			// after close, the same object runs again and returns false.
			Assert.True(query.run(600, 1, 1, 1, 0, 0, 0, 0));
			query.close();
			Assert.False(query.run(300, 1, 1, 1, 0, 0, 0, 0));
			query.Dispose();
		}

		[Fact]
		public void Storage_query_gives_the_tile_sizes_one_after_another_then_minus_one()
		{
			Prepare();
			SdeTileStorageQuery_IO query = new SdeTileStorageQuery_IO();
			var early = Assert.Throws<st_exception.ESRIRasterException>(() => query.run());
			Assert.Equal("Connection is not opened.", early.Message);
			// run(1, 2, 1) returns the first tile size of band 2 at level 1, and each later run()
			// returns the next size until -1.
			List<int> sizes = new List<int> { query.run(1, 2, 1) };
			while (sizes[sizes.Count - 1] != -1) sizes.Add(query.run());
			sizes.Sort();
			Assert.Equal(new[] { -1, 210, 211, 211, 212 }, sizes);
			// A fresh run starts over: band 1's one level-2 tile is 100 + 20 = 120 bytes, and band
			// 3 has no tiles at all.
			Assert.Equal(120, query.run(1, 1, 2));
			Assert.Equal(-1, query.run(1, 3, 0));
		}

		[Fact]
		public void DeletePyramid_deletes_one_bands_levels_over_a_window_halved_at_each_level()
		{
			Prepare();
			// Rows 2-3 of level 0 are rows 1-1 of level 1; level 2 is not asked for.
			new RasterOperation_IO(1).deletePyramid(0, 1, 1, 9, 2, 3, 0, 3);
			// Band 1 loses 8 level-0 tiles (rows 2-3 by columns 0-3) and 2 level-1 tiles (row 1 by
			// columns 0-1), while band 2 keeps all 21.
			Assert.Equal(new[] { 8, 2, 1, 16, 4, 1 }, new[] { Tiles(1, 0), Tiles(1, 1), Tiles(1, 2), Tiles(2, 0), Tiles(2, 1), Tiles(2, 2) });
			new RasterOperation_IO(1).deletePyramid(2, 2, 1, 9, 0, 0, 0, 0);
			Assert.Equal(new[] { 8, 2, 0, 16, 4, 1 }, new[] { Tiles(1, 0), Tiles(1, 1), Tiles(1, 2), Tiles(2, 0), Tiles(2, 1), Tiles(2, 2) });
		}

		[Fact]
		public unsafe void Raster_query_hands_back_each_stored_raster_and_Parse_reads_one_by_query()
		{
			Prepare();
			Execute("create table rasters (id int primary key, raster varbinary(max))");
			ST_Raster first = ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse("2,1,1,UINT8,0102"), "raster_id=3;XOrigin=0;YOrigin=1;CellsizeX=1;CellsizeY=1");
			ST_Raster second = ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse("1,1,3,INT32,000000010000000200000003"), "raster_id=4;type=2");
			Execute("insert into rasters values (@p0, @p1)", 1, RasterTypeTests.Store(first));
			Execute("insert into rasters values (@p0, @p1)", 2, RasterTypeTests.Store(second));

			ST_RasterQuery_IO query = new ST_RasterQuery_IO();
			IntPtr sql = Marshal.StringToHGlobalAnsi("select raster from rasters order by id");
			query.run((sbyte*)sql);
			Marshal.FreeHGlobal(sql);
			List<string> found = new List<string>();
			// next returns unmanaged ST_RASTER_TYPE memory until it returns null, and the caller
			// frees each one with FreeHGlobal.
			for (ST_RASTER_TYPE* r = query.next(); r != null; r = query.next())
			{
				found.Add(string.Join(",", r->raster_id, r->type, r->numBands, r->width, r->height, r->pixelType, r->minx, r->maxy));
				Marshal.FreeHGlobal((IntPtr)r);
			}
			Assert.Equal(new[] { "3,1,1,2,1,64,0,1", "4,2,3,1,1,257,NaN,NaN" }, found);

			// Parse accepts a query where a file name would go, and the option after the comma
			// replaces stored type 2 with 5.
			ST_Raster byQuery = ST_Raster.Parse("select raster from rasters where id = 2,type=5");
			Assert.Equal("raster_id=4;type=5;bands=3;width=1;height=1;pixel_type=INT32", byQuery.ToString());

			// The host makes the database anew, as the example does: each connection sees the new file and the owner's tables.
			foreach (string file in Directory.GetFiles(m_dir)) File.Delete(file);
			Prepare();
			Assert.Equal(16, Tiles(1, 0));
		}
	}
}
