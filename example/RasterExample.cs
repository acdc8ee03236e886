/*
 * Builds an ST_Raster from a file or a pixel-data string, round-trips it through its binary form
 * and prints its description, getters, pyramid request, export and subset. It then creates a new
 * database at the second argument with the raster and its tiles. The tile, data, storage,
 * pyramid-delete and raster query classes are then driven over that database. Store and Load form
 * the pair every round trip uses, and PrepareDatabase must run before any tile query reads
 * dbo.blk_1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using VeldeRia.STRasterType;
using VeldeRia.STRasterUtil;

namespace Example
{
	/// <summary>
	/// The database server's part for 003: it builds an ST_Raster as the server would, stores and
	/// loads it, calls its methods, then keeps the raster's tiles in a database and runs the query
	/// classes over them.
	/// </summary>
	internal static class RasterExample
	{
		/// <summary>
		/// Cells per tile side. The 4*4*8 = 128-byte tile buffers, the last tile row and column,
		/// and the tiles PrepareDatabase writes all derive from it, so one change moves them
		/// together.
		/// </summary>
		private const int TileSize = 4;

		internal static unsafe int Run(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("usage: raster <file.tif | pixel data> <database file> [construct options]");
				return 1;
			}
			string file = args[0];
			Environment.SetEnvironmentVariable("RASTER_DB", args[1]);
			string options = args.Length > 2 ? args[2] : null;

			// Pixel data in its text form (width,height,bands,pixeltype,hexbytes) in place of a file.
			ST_Raster raster = !File.Exists(file) && file.Split(',').Length == 5
				? ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse(file), options ?? SqlString.Null)
				: ST_Raster.Parse(new SqlString(options == null ? file : file + "," + options));
			Console.WriteLine("built:         " + raster);
			// This store and load only report how an id of -1 comes back; raster keeps -1 until
			// its id is set to 1 just below.
			if (raster.raster_id == -1)
			{
				Console.WriteLine("stored:        with raster_id -1, the null marker, it reads back as {0}; the host gives it id 1",
					Load(Store(raster)).IsNull ? "NULL" : "a raster");
				raster.STRaster_id = 1;
			}
			raster = Load(Store(raster));
			Console.WriteLine("stored+loaded: " + raster);
			Console.WriteLine("describe all:  " + raster.describe("all").ToSqlString());
			Console.WriteLine("getters:       pixel {0}, interleave {1}, compression {2}, interpolation {3}, colormap {4}, stats {5}, pyramid level {6}",
				raster.getPixelType(), raster.getInterleaveType(), raster.getCompressionType(), raster.getInterpolationType(),
				raster.hasColormap(), raster.hasStats(), raster.getPyramidLevel());
			Console.WriteLine("extent:        " + raster.minx + " " + raster.miny + " " + raster.maxx + " " + raster.maxy);
			ST_Raster request = Load(Store(raster.buildPyramid("level=2")));
			Console.WriteLine("request:       " + request);
			string exported = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[1])), "exported.tif");
			File.Delete(exported);
			Console.WriteLine("exported to:   {0} -> {1}", raster.exportToFile(exported, "option=new").ToSqlString(),
				ST_Raster.construct(exported, ST_Pixeldata.Null, SqlString.Null));
			// Skipped when minx is SQL null, that is, when the raster has no extent.
			if (!raster.minx.IsNull)
			{
				// For an extent from 0,0 to 10,20, midx is 5 and midy is 10, so the window
				// minx,midy,midx,maxy = 0,10,5,20 is the upper-left quarter.
				double midx = (raster.minx.Value + raster.maxx.Value) / 2, midy = (raster.miny.Value + raster.maxy.Value) / 2;
				ST_Raster part = raster.subset(raster.minx.Value + "," + midy + "," + midx + "," + raster.maxy.Value, SqlString.Null);
				Console.WriteLine("subset:        " + part.describe("width,height,minx,miny,maxx,maxy").ToSqlString());
			}

			int bands = raster.rasterData.rasterBandCount;
			int width = Convert.ToInt32(Describe(raster, "width")), height = Convert.ToInt32(Describe(raster, "height"));
			PrepareDatabase(args[1], raster);
			// Last level-0 tile row and column: a height of 10 gives (10-1)/4 = 2, so rows 0 to 2
			// cover cells 0 to 11.
			int maxRow = (height - 1) / TileSize, maxCol = (width - 1) / TileSize;

			string sql = null;
			using (ST_RasterTileQuery_IO tileQuery = new ST_RasterTileQuery_IO())
			{
				tileQuery.bufferInit(TileSize * TileSize * 8);
				// The query text comes back through the ref argument; only that string is kept, so
				// the query object is disposed before the text is used.
				tileQuery.generate(ref sql, 1, bands, 1, true);
			}
			Console.WriteLine("tile query:    " + sql);
			int found = Count(sql, bands, 0, maxRow, maxCol);
			Console.WriteLine("               finds " + found + " tiles of level 0 over " + bands + " band(s)");

			using (SdeTileDataQuery_IO dataQuery = new SdeTileDataQuery_IO())
			{
				// run is called twice with the same arguments; the reader read in between is the
				// one the first run left open.
				Console.WriteLine("data query:    first run returns " + dataQuery.run(TileSize * TileSize * 8, 1, 1, 0, 0, maxRow, 0, maxCol));
				SqlDataReader reader = OpenReader(dataQuery);
				while (reader.Read())
				{
					Console.WriteLine("               band 1 level 0 tile row " + reader.GetInt64(0) + " col " + reader.GetInt64(1)
						+ ": " + reader.GetSqlBytes(2).Length + " bytes");
				}
				Console.WriteLine("               next run returns " + dataQuery.run(TileSize * TileSize * 8, 1, 1, 0, 0, maxRow, 0, maxCol));
				dataQuery.close();
			}

			using (SdeTileStorageQuery_IO storage = new SdeTileStorageQuery_IO())
			{
				try
				{
					storage.run();
				}
				catch (st_exception.ESRIRasterException e)
				{
					Console.WriteLine("storage query: run() before run(column, band, level): " + e.Message);
				}
				Console.Write("storage query: band 1 level 1 sizes:");
				// Every size is printed, including the -1 that ends the loop.
				for (int size = storage.run(1, 1, 1); ; size = storage.run())
				{
					Console.Write(" " + size);
					if (size == -1) break;
				}
				Console.WriteLine();
			}

			using (RasterOperation_IO operation = new RasterOperation_IO(1))
			{
				operation.deletePyramid(1, 2, 1, 0, 0, maxRow, 0, maxCol);
			}
			Console.Write("deletePyramid: band 1 levels 1-2 deleted; tiles left per level:");
			// Recounting levels 0 to 2 after the delete shows which levels lost their tiles.
			for (int level = 0; level <= 2; level++) Console.Write(" " + Count(sql, bands, level, maxRow, maxCol));
			Console.WriteLine();

			using (ST_RasterQuery_IO query = new ST_RasterQuery_IO())
			{
				// The text is freed as soon as run returns, so run must be done with the pointer
				// by then.
				IntPtr text = Marshal.StringToHGlobalAnsi("select raster from rasters order by id");
				query.run((sbyte*)text);
				Marshal.FreeHGlobal(text);
				for (ST_RASTER_TYPE* r = query.next(); r != null; r = query.next())
				{
					Console.WriteLine("raster query:  raster_id " + r->raster_id + ", type " + r->type + ", " + r->numBands + " band(s) "
						+ r->width + "x" + r->height + ", pixel type " + r->pixelType + ", extent " + r->minx + " " + r->miny + " " + r->maxx + " " + r->maxy);
					// Each block from next() is freed here, so the caller owns it and must free it
					// even when stopping early.
					Marshal.FreeHGlobal((IntPtr)r);
				}
			}
			return 0;
		}

		private static byte[] Store(ST_Raster raster)
		{
			MemoryStream stream = new MemoryStream();
			raster.Write(new BinaryWriter(stream));
			return stream.ToArray();
		}

		private static ST_Raster Load(byte[] bytes)
		{
			ST_Raster raster = new ST_Raster();
			raster.Read(new BinaryReader(new MemoryStream(bytes)));
			return raster;
		}

		private static string Describe(ST_Raster raster, string name)
		{
			// describe gives "name=value", and the text between the first and second '=' is
			// returned.
			return raster.describe(name).ToSqlString().Value.Split('=')[1];
		}

		private static int Execute(string sql, params object[] values)
		{
			SqlConnection conn = new SqlConnection("context connection=true");
			SqlCommand command = new SqlCommand(sql, conn);
			for (int i = 0; i < values.Length; i++)
			{
				// Parameters are named @p0, @p1 and so on by position and typed sql_variant, so
				// statements refer to them in argument order.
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
		/// A new database with the shipped schema, raster column 1 (owner dbo, tiles in dbo.blk_1),
		/// the stored raster twice (ids 1 and 2) and its tiles: every band at levels 0 to 2, each
		/// level keeping every second cell of the one before, in tiles of TileSize cells.
		/// </summary>
		private static void PrepareDatabase(string database, ST_Raster raster)
		{
			// Removes the database file and the same path with its extension replaced by .dbo.db,
			// so the schema below starts with nothing left from an earlier run.
			foreach (string old in new[] { database, Path.ChangeExtension(Path.GetFullPath(database), null) + ".dbo.db" }) File.Delete(old);
			string schema = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "raster_schema.sql"));
			foreach (string statement in schema.Replace("{owner}", "dbo").Replace("{block_table}", "blk_1").Split(';'))
			{
				// Empty pieces, such as the one after the last ';', are skipped.
				if (statement.Trim().Length > 0) Execute(statement);
			}
			// Values in order: column id 1, owner dbo, table rasters, column raster and block
			// table blk_1.
			Execute("insert into raster_columns values (@p0, @p1, @p2, @p3, @p4)", 1, "dbo", "rasters", "raster", "blk_1");
			Execute("create table rasters (id int primary key, raster varbinary(max))");
			for (int id = 1; id <= 2; id++)
			{
				// The caller's raster is changed in place, so after this loop its STRaster_id is
				// 2.
				raster.STRaster_id = id;
				Execute("insert into rasters values (@p0, @p1)", id, Store(raster));
			}
			// The raster again with one-unit cells from (0, 0), so that its windows count cells.
			string file = Path.Combine(Path.GetTempPath(), "example-tiles.tif");
			raster.exportToFile(file, SqlString.Null);
			ST_Raster placed = ST_Raster.construct(file, ST_Pixeldata.Null, "CellsizeX=1;CellsizeY=1;XOrigin=0;YOrigin=0");
			File.Delete(file);
			int width = Convert.ToInt32(Describe(placed, "width")), height = Convert.ToInt32(Describe(placed, "height"));
			int pixelBytes = 0;
			// step doubles per level, giving 1, 2 and 4 for levels 0, 1 and 2.
			for (int level = 0, step = 1; level <= 2; level++, step *= 2)
			{
				// The window 0,-height,width,0 spans the whole placed raster, whose cells run down
				// from y 0, and both axes are scaled by step.
				ST_Raster levelRaster = placed.subset("0," + (-height) + "," + width + ",0", "x_scale=" + step + ";y_scale=" + step);
				int span = TileSize * step;
				// A tile covers span = TileSize*step level-0 cells, so a height of 10 at level 1
				// (span 8) gives rows 0 and 1.
				for (int row = 0; row * span < height; row++)
				{
					for (int col = 0; col * span < width; col++)
					{
						// At span 4, row 1 col 0 is the window 0,-8,4,-4: columns go right from x
						// 0 and rows go down from y 0.
						ST_Raster tile = levelRaster.subset(col * span + "," + (-(row + 1) * span) + "," + (col + 1) * span + "," + (-row * span), SqlString.Null);
						for (int band = 1; band <= tile.rasterData.rasterBandCount; band++)
						{
							byte[] pixels = tile.rasterData.rasterband_list[band - 1].pixels;
							pixelBytes += pixels.Length;
							// One row is inserted per band, with columns band, level, row, col and
							// pixel bytes in that order.
							Execute("insert into dbo.blk_1 values (@p0, @p1, @p2, @p3, @p4)", band, level, row, col, pixels);
						}
					}
				}
			}
			Console.WriteLine("database:      " + Path.GetFullPath(database) + ": 2 rasters, tiles of " + pixelBytes + " pixel bytes");
		}

		/// <summary>
		/// Runs the tile query for every band at a level over the whole window, as the native caller
		/// of ST_RasterTileQuery_IO does, and counts the rows.
		/// </summary>
		private static int Count(string sql, int bands, int level, int maxRow, int maxCol)
		{
			SqlConnection conn = new SqlConnection("context connection=true");
			SqlCommand command = new SqlCommand(sql, conn);
			// One band takes the plain @rasterband_id, while several bands take @rasterband_id0,
			// @rasterband_id1 and so on, with values 1, 2 and so on.
			if (bands == 1) command.Parameters.Add("@rasterband_id", SqlDbType.Int).Value = 1;
			for (int band = 0; bands > 1 && band < bands; band++) command.Parameters.Add("@rasterband_id" + band, SqlDbType.Int).Value = band + 1;
			command.Parameters.Add("@rrd_factor", SqlDbType.Int).Value = level;
			command.Parameters.Add("@miny", SqlDbType.Int).Value = 0;
			// Tile rows bound y and tile columns bound x; 0..maxRow by 0..maxCol is the whole
			// level-0 grid, which also holds every higher level's tiles.
			command.Parameters.Add("@maxy", SqlDbType.Int).Value = maxRow;
			command.Parameters.Add("@minx", SqlDbType.Int).Value = 0;
			command.Parameters.Add("@maxx", SqlDbType.Int).Value = maxCol;
			conn.Open();
			SqlDataReader reader = command.ExecuteReader();
			int rows = 0;
			while (reader.Read()) rows++;
			reader.Close();
			conn.Close();
			return rows;
		}

		/// <summary>
		/// The reader that SdeTileDataQuery_IO.run leaves open for its native caller, who reads the
		/// tiles from it.
		/// </summary>
		private static SqlDataReader OpenReader(SdeTileDataQuery_IO query)
		{
			// Reflection reads the private connection field and then its public myReader; renaming
			// either field makes GetField return null.
			object connection = typeof(SdeTileDataQuery_IO).GetField("connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(query);
			return (SqlDataReader)connection.GetType().GetField("myReader").GetValue(connection);
		}
	}
}
