/*
 * Drives ST_Raster as the server would: built from TIFF files or pixel-data text, serialized with
 * Write and Read, and queried through its getters, describe, exportToFile, subset and the
 * operation methods. WriteTiff makes the source images with LibTiff, and Pattern gives each sample
 * a value from its band, row and column, so expected bytes can be worked out by hand. Store and
 * Load turn a raster into its stored bytes and back, and most checks compare those bytes;
 * RasterQueryTests also uses Store to fill its table.
 */
using System;
using System.Data.SqlTypes;
using System.IO;
using BitMiracle.LibTiff.Classic;
using VeldeRia.STRasterType;
using VeldeRia.STRasterUtil;
using Xunit;

namespace Tests
{
	/// <summary>
	/// ST_Raster as the database server calls it: construct and Parse, Write and Read, its methods
	/// and getters, over TIFF files and pixel data the tests make.
	/// </summary>
	public class RasterTypeTests : IDisposable
	{
		private readonly string m_dir = Directory.CreateTempSubdirectory("raster-type").FullName;

		public void Dispose()
		{
			Directory.Delete(m_dir, true);
		}

		/// <summary>
		/// A striped TIFF of 8-bit samples, written with the same library the raster type reads with.
		/// </summary>
		internal static string WriteTiff(string file, int width, int height, int samples, bool contiguous, Func<int, int, int, byte> pixel)
		{
			using (Tiff tif = Tiff.Open(file, "w"))
			{
				tif.SetField(TiffTag.IMAGEWIDTH, width);
				tif.SetField(TiffTag.IMAGELENGTH, height);
				tif.SetField(TiffTag.SAMPLESPERPIXEL, samples);
				tif.SetField(TiffTag.BITSPERSAMPLE, 8);
				tif.SetField(TiffTag.PLANARCONFIG, contiguous ? PlanarConfig.CONTIG : PlanarConfig.SEPARATE);
				// Only three samples are tagged RGB; any other count is written as grey with black
				// at zero.
				tif.SetField(TiffTag.PHOTOMETRIC, samples == 3 ? Photometric.RGB : Photometric.MINISBLACK);
				// A strip as tall as the image keeps each plane in a single strip, written one
				// scanline per row.
				tif.SetField(TiffTag.ROWSPERSTRIP, height);
				for (int plane = 0; plane < (contiguous ? 1 : samples); plane++)
				{
					for (int row = 0; row < height; row++)
					{
						byte[] line = new byte[width * (contiguous ? samples : 1)];
						for (int i = 0; i < line.Length; i++)
						{
							// Contiguous lines interleave samples, so byte i is band i % samples
							// of column i / samples; with 3 samples, byte 5 is band 2 of column 1.
							// Separate planes pass the plane as the band.
							line[i] = contiguous ? pixel(i % samples, row, i / samples) : pixel(plane, row, i);
						}
						tif.WriteScanline(line, row, (short)plane);
					}
				}
			}
			return file;
		}

		internal static byte[] Store(ST_Raster raster)
		{
			MemoryStream stream = new MemoryStream();
			// Write's output is the raster's stored form, and Load feeds the same bytes to Read on
			// a new ST_Raster.
			raster.Write(new BinaryWriter(stream));
			return stream.ToArray();
		}

		internal static ST_Raster Load(byte[] bytes)
		{
			ST_Raster raster = new ST_Raster();
			raster.Read(new BinaryReader(new MemoryStream(bytes)));
			return raster;
		}

		private static byte Pattern(int band, int row, int col)
		{
			// Band 1, row 2, column 0 gives 64 + 16 = 80; the grids and band counts used here keep
			// every value under 256.
			return (byte)(band * 64 + row * 8 + col);
		}

		[Fact]
		public void Construct_reads_bands_size_and_interleave_and_applies_the_options()
		{
			string one = WriteTiff(Path.Combine(m_dir, "one.tif"), 5, 4, 1, true, Pattern);
			// The bare NULL entry is accepted, and the unknown key owner is kept for describe.
			ST_Raster raster = ST_Raster.construct(one, ST_Pixeldata.Null, "raster_id=5;type=2;XOrigin=100;YOrigin=50;CellsizeX=2;CellsizeY=0.5;NULL;owner=me");
			Assert.False(raster.IsNull);
			Assert.Equal("raster_id=5;type=2;bands=1;width=5;height=4;pixel_type=UINT8", raster.ToString());
			Assert.Equal(5, raster.raster_id);
			Assert.Equal(2, raster.type);
			Assert.Equal(new[] { "UINT8", "CONTIGUOUS", "NONE", "NONE" }, new[] { raster.getPixelType().Value, raster.getInterleaveType().Value, raster.getCompressionType().Value, raster.getInterpolationType().Value });
			Assert.Equal(new[] { 0, 0, 0 }, new[] { raster.hasColormap().Value, raster.hasStats().Value, raster.getPyramidLevel().Value });
			// The origin is the upper-left corner: maxx = 100 + 5 x 2 = 110 and miny = 50 - 4 x
			// 0.5 = 48.
			Assert.Equal(new[] { 100.0, 48.0, 110.0, 50.0 }, new[] { raster.minx.Value, raster.miny.Value, raster.maxx.Value, raster.maxy.Value });
			// Names match regardless of case and surrounding spaces, come out in the order asked
			// for, and keep their stored spelling.
			Assert.Equal("owner=me;CellsizeY=0.5", raster.describe("OWNER, cellsizey").ToSqlString().Value);

			string planes = WriteTiff(Path.Combine(m_dir, "planes.tif"), 3, 2, 3, false, Pattern);
			// Parse splits the file name from the options at the comma; separate planes report
			// SEQUENTIAL, and with no origin the extent stays null.
			ST_Raster three = ST_Raster.Parse(planes + ",raster_id=6");
			Assert.Equal("raster_id=6;type=1;bands=3;width=3;height=2;pixel_type=UINT8", three.ToString());
			Assert.Equal("SEQUENTIAL", three.getInterleaveType().Value);
			Assert.True(three.minx.IsNull);
			Assert.Equal(0, three.hasColormap().Value);
		}

		[Fact]
		public void Parse_and_construct_give_null_or_refuse_what_they_cannot_build()
		{
			Assert.True(ST_Raster.Parse(SqlString.Null).IsNull);
			// Text with a second comma gives a null raster rather than an error.
			Assert.True(ST_Raster.Parse("a.tif,type=1,more").IsNull);
			// With neither a file nor pixel data, construct gives null even though options are
			// set.
			Assert.True(ST_Raster.construct(SqlString.Null, ST_Pixeldata.Null, "type=2").IsNull);
			ST_Pixeldata data = ST_Pixeldata.Parse("2,1,1,UINT8,0102");
			var both = Assert.Throws<st_exception.ESRIRasterException>(() => ST_Raster.construct("a.tif", data, SqlString.Null));
			Assert.Equal("Invalid argument - filename or data is not NULL", both.Message);
			Assert.Throws<st_exception.ESRIRasterException>(() => ST_Raster.construct(Path.Combine(m_dir, "missing.tif"), ST_Pixeldata.Null, SqlString.Null));
			Assert.Throws<st_exception.ESRIRasterException>(() => ST_Raster.construct(SqlString.Null, data, "XOrigin=east"));
			Assert.Throws<st_exception.ESRIRasterException>(() => ST_Raster.construct(SqlString.Null, data, "type"));
			// Width 2 by height 1 of one UINT8 band needs two bytes, so a single hex byte is
			// refused, as is an unknown pixel type.
			Assert.Throws<st_exception.ESRIRasterException>(() => ST_Pixeldata.Parse("2,1,1,UINT8,01"));
			Assert.Throws<st_exception.ESRIRasterException>(() => ST_Pixeldata.Parse("2,1,1,UINT9,0102"));
		}

		[Fact]
		public void Write_and_Read_keep_the_raster_and_an_id_of_minus_one_reads_back_as_null()
		{
			ST_Pixeldata data = ST_Pixeldata.Parse("3,2,2,INT16,000100020003FFFF00050006000700080009000A000B000C");
			Assert.Equal("3,2,2,INT16,000100020003FFFF00050006000700080009000A000B000C", data.ToString());
			ST_Raster raster = ST_Raster.construct(SqlString.Null, data, "raster_id=9;XOrigin=1;YOrigin=2;CellsizeX=1;CellsizeY=1;note=kept");
			byte[] stored = Store(raster);
			ST_Raster loaded = Load(stored);
			// In a round trip, describe(all) must agree and the loaded raster must store to the
			// very same bytes.
			Assert.Equal(raster.describe("all").ToSqlString(), loaded.describe("all").ToSqlString());
			Assert.Equal(stored, Store(loaded));
			Assert.Equal("INT16", loaded.getPixelType().Value);
			Assert.Equal("SEQUENTIAL", loaded.getInterleaveType().Value);

			ST_Raster unnumbered = ST_Raster.construct(SqlString.Null, data, SqlString.Null);
			Assert.Equal(-1, unnumbered.raster_id);
			// Without raster_id the id is -1, and Read turns such stored bytes back into a null
			// raster.
			Assert.True(Load(Store(unnumbered)).IsNull);
			// ST_Raster.Null stores only four 255 bytes, which is -1 as a 32-bit integer.
			Assert.Equal(new byte[] { 255, 255, 255, 255 }, Store(ST_Raster.Null));
		}

		[Fact]
		public void Describe_gives_the_named_values_and_refuses_unknown_names()
		{
			ST_Raster raster = ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse("2,2,1,FLOAT,0000803F000000400000404000008040"), "raster_id=3;zone=4");
			Assert.Equal("raster_id=3;type=1;bands=1;width=2;height=2;pixel_type=FLOAT", raster.describe(SqlString.Null).ToSqlString().Value);
			// all adds the placement values, shown as NULL when unset, followed by the extra
			// options.
			Assert.Equal("raster_id=3;type=1;bands=1;width=2;height=2;pixel_type=FLOAT;XOrigin=NULL;YOrigin=NULL;CellsizeX=NULL;CellsizeY=NULL;minx=NULL;miny=NULL;maxx=NULL;maxy=NULL;zone=4",
				raster.describe("all").ToSqlString().Value);
			var unknown = Assert.Throws<st_exception.ESRIRasterException>(() => raster.describe("width,depth"));
			Assert.Equal("Invalid argument - unknown parameter: depth", unknown.Message);
		}

		[Fact]
		public void ExportToFile_writes_a_tiff_that_reads_back_to_the_same_pixels()
		{
			string rgb = WriteTiff(Path.Combine(m_dir, "rgb.tif"), 4, 3, 3, true, Pattern);
			ST_Raster raster = ST_Raster.construct(rgb, ST_Pixeldata.Null, "raster_id=1");
			string copy = Path.Combine(m_dir, "copy.tif");
			Assert.Equal(copy, raster.exportToFile(copy, "option=new").ToSqlString().Value);
			using (Tiff tif = Tiff.Open(copy, "r"))
			{
				byte[] line = new byte[tif.ScanlineSize()];
				tif.ReadScanline(line, 2, 0);
				// Row 2 holds the three Pattern bands for each of the 4 columns: column 0 gives
				// 16, 80, 144, and each next column adds 1.
				Assert.Equal(new byte[] { 16, 80, 144, 17, 81, 145, 18, 82, 146, 19, 83, 147 }, line);
			}
			// Building from the exported file gives the same stored bytes as the source raster.
			Assert.Equal(Store(raster), Store(ST_Raster.construct(copy, ST_Pixeldata.Null, "raster_id=1")));

			// 1-bit pixels are packed eight to a byte, so they go through the bit-wise copy.
			ST_Raster bits = ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse("10,2,1,1BIT,A5C04A80"), "raster_id=2");
			bits.exportToFile(copy, SqlString.Null);
			Assert.Equal(Store(bits), Store(ST_Raster.construct(copy, ST_Pixeldata.Null, "raster_id=2")));

			// option=new refuses a file that already exists, and option=append is refused as well.
			var exists = Assert.Throws<st_exception.ESRIRasterException>(() => raster.exportToFile(copy, "option=new"));
			Assert.Equal("Raster file already exists: " + copy, exists.Message);
			Assert.Throws<st_exception.ESRIRasterException>(() => raster.exportToFile(copy, "option=append"));
			// A null file name gives a null result, not an error.
			Assert.True(raster.exportToFile(SqlString.Null, SqlString.Null).IsNull);
		}

		[Fact]
		public void Subset_keeps_the_cells_inside_the_envelope()
		{
			// 4 x 3 cells of 10 x 10 from the upper-left corner (0, 30).
			ST_Raster raster = ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse("4,3,1,UINT8,000102030405060708090A0B"), "raster_id=4;XOrigin=0;YOrigin=30;CellsizeX=10;CellsizeY=10");
			// Columns are 10 wide and rows run down from y = 30, so x 15..40 touches columns 1 to
			// 3 and y 5..25 touches all three rows; the 3 x 3 result starts at XOrigin 10.
			ST_Raster part = raster.subset("15,5,40,25", SqlString.Null);
			ST_Raster expected = ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse("3,3,1,UINT8,010203050607090A0B"), "raster_id=4;XOrigin=10;YOrigin=30;CellsizeX=10;CellsizeY=10");
			Assert.Equal(Store(expected), Store(part));

			// Scale 2 doubles the cell size to 20, and the 2 x 2 result keeps columns 0 and 2 of
			// rows 0 and 2: 00, 02, 08, 0A.
			ST_Raster scaled = raster.subset("0,0,40,30", "x_scale=2;y_scale=2;Rotation=0");
			expected = ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse("2,2,1,UINT8,0002080A"), "raster_id=4;XOrigin=0;YOrigin=30;CellsizeX=20;CellsizeY=20");
			Assert.Equal(Store(expected), Store(scaled));

			// An envelope that starts at the right edge x = 40 covers no cell and gives null.
			Assert.True(raster.subset("40,0,50,30", SqlString.Null).IsNull);
			Assert.Throws<st_exception.ESRIRasterException>(() => raster.subset(SqlString.Null, SqlString.Null));
			// Rotation other than 0 is refused, and a raster without origin and cell size cannot
			// be subset.
			Assert.Throws<st_exception.ESRIRasterException>(() => raster.subset("0,0,40,30", "Rotation=90"));
			ST_Raster unplaced = ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse("1,1,1,UINT8,00"), SqlString.Null);
			Assert.Throws<st_exception.ESRIRasterException>(() => unplaced.subset("0,0,1,1", SqlString.Null));
		}

		[Fact]
		public void Each_operation_gives_a_request_that_keeps_what_was_passed_through_Write_and_Read()
		{
			ST_Raster raster = ST_Raster.construct(SqlString.Null, ST_Pixeldata.Parse("1,1,1,UINT8,07"), "raster_id=12;type=3");
			ST_Pixeldata tile = ST_Pixeldata.Parse("1,1,1,UINT8,09");
			// Each method returns a request raster that keeps raster_id and type and records the
			// operation, file, option, param and pixel data it was given.
			var requests = new (ST_Raster value, string text)[]
			{
				(raster.buildPyramid("level=2"), "operation=pyramid;file=NULL;option=level=2;param=NULL;data=NULL"),
				(raster.buildStats(3), "operation=stats;file=NULL;option=level=3;param=NULL;data=NULL"),
				(raster.deleteStats(), "operation=deleteStats;file=NULL;option=NULL;param=NULL;data=NULL"),
				(raster.deleteColormap(), "operation=deleteColormap;file=NULL;option=NULL;param=NULL;data=NULL"),
				(raster.setColormap("map.clr"), "operation=setColormap;file=map.clr;option=NULL;param=NULL;data=NULL"),
				(raster.mosaic(SqlString.Null, tile, "last"), "operation=mosaic;file=NULL;option=last;param=NULL;data=1,1,1,UINT8,09"),
				(raster.crop("fast", "0,0,5,5"), "operation=crop;file=NULL;option=0,0,5,5;param=fast;data=NULL"),
			};
			foreach (var request in requests)
			{
				// Passing each request through Store and Load checks that these fields survive
				// Write and Read.
				Assert.Equal("raster_id=12;type=3;" + request.text, Load(Store(request.value)).ToString());
			}
			// A request has no pixel description, so its pixel type is null.
			Assert.True(raster.buildPyramid("level=1").getPixelType().IsNull);
			// mosaic needs a file or pixel data, and with neither it throws.
			Assert.Throws<st_exception.ESRIRasterException>(() => raster.mosaic(SqlString.Null, ST_Pixeldata.Null, SqlString.Null));
		}
	}
}
