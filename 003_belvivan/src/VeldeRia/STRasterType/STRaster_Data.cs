/*
 * Holds one raster value, built in one of three ways: read from a strip TIFF file, rebuilt from a
 * stored raster blob that a "select" query returns, or copied from raw pixel data. It can also be
 * a recorded operation request that carries no pixels. The constructor picks the source, which
 * sets width, height and pixel type and then calls makeBands, and only then applies the options,
 * because setExtent needs the size. Write and Read serialize every field in one fixed order, and
 * Read expects the caller to have consumed the leading raster id. The describe, exportToFile and
 * subset methods and rasterInit all work from the same band buffers, and copyBits moves each
 * sample between those buffers and TIFF scanlines.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Text;
using BitMiracle.LibTiff.Classic;
using VeldeRia.STRasterUtil;

namespace VeldeRia.STRasterType
{
	/// <summary>
	/// The raster an ST_Raster value holds: its id and type, its bands with their pixels, its origin
	/// (the upper-left corner) and cell size, and the user fields of the construct options. A value
	/// made by one of ST_Raster's operations (pyramid, stats, mosaic ...) holds the request instead:
	/// the operation and what was passed, for the host to carry out.
	/// </summary>
	internal sealed class STRaster_Data
	{
		/// <summary>
		/// flags: interpolation bits 0-2, colormap bit 13, stats bit 15, pyramid level bits 16-31.
		/// types: interleave bits 8-9, compression bits 10-15, pixel type bits 16-31.
		/// </summary>
		internal sealed class Band
		{
			public int flags;
			public int types;
			/// <summary>
			/// One buffer per band: height rows of rowBytes bytes each, every row starting on a
			/// byte boundary, with samples packed most significant bit first.
			/// </summary>
			public byte[] pixels;
		}

		/// <summary>
		/// Map bounds derived by setExtent: maxy is the origin's y, and miny lies height cells
		/// below it.
		/// </summary>
		internal sealed class Extent
		{
			public double minx;
			public double miny;
			public double maxx;
			public double maxy;
		}

		/// <summary>
		/// The four tables run in parallel, so one index gives a code, its name, its bit size and
		/// its TIFF sample format; e.g. "INT16" sits at index 5, giving code 129, 16 bits and
		/// format 2 (signed).
		/// </summary>
		private static readonly int[] PixelCodes = { 8, 32, 64, 65, 128, 129, 256, 257, 258, 512 };
		private static readonly string[] PixelNames = { "1BIT", "4BIT", "UINT8", "INT8", "UINT16", "INT16", "UINT32", "INT32", "FLOAT", "DOUBLE" };
		private static readonly int[] PixelBits = { 1, 4, 8, 8, 16, 16, 32, 32, 32, 64 };
		// TIFF sample formats: 1 unsigned, 2 signed, 3 floating point.
		private static readonly int[] PixelFormats = { 1, 1, 1, 2, 1, 2, 1, 2, 3, 3 };

		/// <summary>
		/// Stays -1 until the STRaster_id setter, a raster_id option or a stored blob sets it.
		/// </summary>
		private int m_rasterId = -1;
		/// <summary>
		/// Starts at 1; a "type" option or Read can replace it.
		/// </summary>
		public int type = 1;
		public int rasterBandCount;
		public Band[] rasterband_list;
		public Extent extent;

		private int m_width;
		private int m_height;
		private int m_pixelType;
		/// <summary>
		/// Origin and cell size stay null until an option or Read sets them, and the extent exists
		/// only when all four are set.
		/// </summary>
		private double? m_xOrigin;
		private double? m_yOrigin;
		private double? m_cellsizeX;
		private double? m_cellsizeY;
		/// <summary>
		/// Options whose names are not built in, kept in the order given with their case intact;
		/// duplicates are kept, and describe lists them after the built-in values.
		/// </summary>
		private List<KeyValuePair<string, string>> m_userFields = new List<KeyValuePair<string, string>>();
		/// <summary>
		/// Three equal-length channels (red, green, blue) taken from a TIFF COLORMAP; when present,
		/// each band gets flag bit 13 and export writes a palette image.
		/// </summary>
		private ushort[][] m_colormap;
		/// <summary>
		/// Non-null marks the value as a request: it then has no bands and no extent, and describe
		/// lists the request fields instead.
		/// </summary>
		private string m_operation;
		private string m_file;
		private string m_option;
		private string m_param;
		private ST_Pixeldata m_data;

		public STRaster_Data()
		{
		}

		/// <summary>
		/// With a null operation this builds the raster from the file (a TIFF file, or a query
		/// starting with "select" that returns a stored raster) or from the pixel data, then applies
		/// the options. With an operation it only records the request.
		/// </summary>
		public STRaster_Data(string operation, string file, ST_Pixeldata data, string opt, string param)
		{
			// Request path: nothing is read or checked and no options are applied, so
			// rasterBandCount stays 0 and extent stays null.
			if (operation != null)
			{
				m_operation = operation;
				m_file = file;
				m_data = data;
				m_option = opt;
				m_param = param;
				rasterband_list = new Band[0];
				return;
			}
			// Case-insensitive after leading whitespace is trimmed, and a space must follow
			// "select"; any other non-null text is opened as a file path.
			if (file != null && file.TrimStart().StartsWith("select ", StringComparison.OrdinalIgnoreCase))
			{
				readQuery(file);
			}
			else if (file != null)
			{
				readTiff(file);
			}
			else
			{
				readPixels(data);
			}
			// Runs after the pixels are read because setExtent multiplies by the width and height
			// they set.
			applyOptions(opt);
		}

		public int raster_id
		{
			get
			{
				return m_rasterId;
			}
		}

		public SqlInt32 STRaster_id
		{
			set
			{
				// The SqlInt32 Value property throws when given a SQL NULL.
				m_rasterId = value.Value;
			}
		}

		internal static int pixelTypeCode(string name)
		{
			// Case-insensitive: "uint8" becomes "UINT8", which is index 2, which gives code 64.
			int i = Array.IndexOf(PixelNames, name.ToUpperInvariant());
			if (i < 0)
			{
				st_exception.ThrowSdeException("Invalid argument - unknown pixel type: " + name);
			}
			return PixelCodes[i];
		}

		internal static string pixelTypeName(int code)
		{
			// The code must be in PixelCodes; otherwise IndexOf gives -1 and the array access
			// throws.
			return PixelNames[Array.IndexOf(PixelCodes, code)];
		}

		internal static int rowBytes(int width, int pixelType)
		{
			// Rounds the row up to whole bytes: 10 pixels at 4 bits gives (40 + 7) / 8 = 5 bytes,
			// and 3 pixels at 1 bit gives 1 byte.
			return (width * PixelBits[Array.IndexOf(PixelCodes, pixelType)] + 7) / 8;
		}

		private int bits
		{
			get
			{
				return PixelBits[Array.IndexOf(PixelCodes, m_pixelType)];
			}
		}

		/// <summary>
		/// Needs m_width, m_height, m_pixelType and m_colormap set first; e.g. contiguous UINT8
		/// bands get types 64 &lt;&lt; 16 | 1 &lt;&lt; 8, and a colormap adds 8192 (bit 13) to
		/// their flags.
		/// </summary>
		private void makeBands(int count, int interleave)
		{
			rasterBandCount = count;
			rasterband_list = new Band[count];
			for (int i = 0; i < count; i++)
			{
				rasterband_list[i] = new Band();
				rasterband_list[i].types = m_pixelType << 16 | interleave << 8;
				rasterband_list[i].flags = m_colormap != null ? 8192 : 0;
				rasterband_list[i].pixels = new byte[rowBytes(m_width, m_pixelType) * m_height];
			}
		}

		/// <summary>
		/// Reads a strip TIFF one scanline at a time and spreads the samples of each scanline into
		/// separate band buffers.
		/// </summary>
		private void readTiff(string file)
		{
			using (Tiff tif = Tiff.Open(file, "r"))
			{
				if (tif == null)
				{
					st_exception.ThrowSdeException("Cannot open raster file: " + file);
				}
				if (tif.IsTiled())
				{
					st_exception.ThrowSdeException("Tiled raster files are not supported: " + file);
				}
				m_width = tif.GetField(TiffTag.IMAGEWIDTH)[0].ToInt();
				m_height = tif.GetField(TiffTag.IMAGELENGTH)[0].ToInt();
				int samples = tif.GetFieldDefaulted(TiffTag.SAMPLESPERPIXEL)[0].ToInt();
				int sampleBits = tif.GetFieldDefaulted(TiffTag.BITSPERSAMPLE)[0].ToInt();
				int format = tif.GetFieldDefaulted(TiffTag.SAMPLEFORMAT)[0].ToInt();
				// Contiguous means all bands are interleaved in one plane; separate means one
				// plane per band, each read through its own plane index.
				bool contiguous = tif.GetFieldDefaulted(TiffTag.PLANARCONFIG)[0].ToInt() == (int)PlanarConfig.CONTIG;
				int i;
				// Takes the first entry with a matching bit size and sample format, ignoring the
				// format below 8 bits, so 8-bit unsigned gives UINT8 and 8-bit signed gives INT8.
				for (i = 0; i < PixelCodes.Length; i++)
				{
					if (PixelBits[i] == sampleBits && (PixelFormats[i] == format || sampleBits < 8)) break;
				}
				if (i == PixelCodes.Length)
				{
					st_exception.ThrowSdeException("Unsupported pixel type in " + file + ": " + sampleBits + " bits, sample format " + format);
				}
				m_pixelType = PixelCodes[i];
				FieldValue[] map = tif.GetField(TiffTag.COLORMAP);
				if (map != null)
				{
					// The three channels come in TIFF's red, green, blue order.
					m_colormap = new ushort[][] { map[0].ToUShortArray(), map[1].ToUShortArray(), map[2].ToUShortArray() };
				}
				makeBands(samples, contiguous ? 1 : 0);
				// The bit length of one padded band row; it can differ from a scanline, which may
				// hold several bands.
				int lineBits = rowBytes(m_width, m_pixelType) * 8;
				byte[] line = new byte[tif.ScanlineSize()];
				// Example with contiguous 3-band UINT8 data: column 2, band 1 comes from scanline
				// bit (2*3+1)*8 = 56 and goes to band 1 at row*lineBits + 16.
				for (int plane = 0; plane < (contiguous ? 1 : samples); plane++)
				{
					for (int row = 0; row < m_height; row++)
					{
						tif.ReadScanline(line, row, (short)plane);
						for (int band = 0; band < (contiguous ? samples : 1); band++)
						{
							for (int col = 0; col < m_width; col++)
							{
								copyBits(line, (long)(col * (contiguous ? samples : 1) + band) * bits,
									rasterband_list[contiguous ? band : plane].pixels, (long)row * lineBits + col * bits, bits);
							}
						}
					}
				}
			}
		}

		private void readPixels(ST_Pixeldata data)
		{
			// data.bytes must hold the bands back to back, each rowBytes*height bytes long; these
			// bands are recorded as separate planes (interleave 0).
			m_width = data.width;
			m_height = data.height;
			m_pixelType = data.pixelType;
			makeBands(data.bands, 0);
			int size = rowBytes(m_width, m_pixelType) * m_height;
			for (int i = 0; i < data.bands; i++)
			{
				Buffer.BlockCopy(data.bytes, i * size, rasterband_list[i].pixels, 0, size);
			}
		}

		private void readQuery(string sql)
		{
			// A context connection runs the query in the calling SQL Server session; only the
			// first column of the first row is used.
			SqlConnection conn = new SqlConnection("context connection=true");
			SqlCommand command = new SqlCommand(sql, conn);
			conn.Open();
			try
			{
				SqlDataReader reader = command.ExecuteReader();
				// A query that returns no rows yields SqlBytes.Null, which the check below
				// rejects.
				SqlBytes blob = reader.Read() ? reader.GetSqlBytes(0) : SqlBytes.Null;
				reader.Close();
				if (blob.IsNull)
				{
					st_exception.ThrowSdeException("Invalid argument - the query returned no raster: " + sql);
				}
				BinaryReader r = new BinaryReader(blob.Stream);
				// The blob has Write's layout, with the raster id first and then the fields that
				// Read restores.
				m_rasterId = r.ReadInt32();
				Read(r);
			}
			finally
			{
				conn.Close();
			}
		}

		private void applyOptions(string opt)
		{
			// Options look like "name=value;name=value"; empty items and "null" are skipped, and
			// the value is everything after the first '=', so it may itself contain '='.
			foreach (string item in (opt ?? "").Split(';'))
			{
				string token = item.Trim();
				if (token.Length == 0 || token.Equals("null", StringComparison.OrdinalIgnoreCase)) continue;
				int eq = token.IndexOf('=');
				// Rejects items with no '=' and items that start with '=', such as "=5".
				if (eq <= 0)
				{
					st_exception.ThrowSdeException("Invalid argument - option is not name=value: " + token);
				}
				string name = token.Substring(0, eq).Trim();
				string value = token.Substring(eq + 1).Trim();
				// Built-in names are matched in any case; e.g. "xorigin=100; cellsizex=0.5;
				// owner=me" sets the x origin and x cell size and adds the user field owner=me.
				switch (name.ToLowerInvariant())
				{
					// The casts truncate toward zero, so "2.9" gives type 2.
					case "type": type = (int)number(name, value); break;
					case "raster_id": m_rasterId = (int)number(name, value); break;
					case "xorigin": m_xOrigin = number(name, value); break;
					case "yorigin": m_yOrigin = number(name, value); break;
					case "cellsizex": m_cellsizeX = number(name, value); break;
					case "cellsizey": m_cellsizeY = number(name, value); break;
					default: m_userFields.Add(new KeyValuePair<string, string>(name, value)); break;
				}
			}
			setExtent();
		}

		private static double number(string name, string value)
		{
			double result;
			// Parses with the invariant culture, so "1.5e3" is accepted and "1,5" is rejected.
			if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
			{
				st_exception.ThrowSdeException("Invalid argument - " + name + " is not a number: " + value);
			}
			return result;
		}

		/// <summary>
		/// The extent runs from the origin, the upper-left corner, over width and height cells.
		/// Without all four of origin and cell size there is none.
		/// </summary>
		private void setExtent()
		{
			extent = null;
			// Requests never get an extent. Example: origin (100, 200), cells 0.5 by 2, width 10
			// and height 4 give minx 100, maxx 105, maxy 200 and miny 192.
			if (m_xOrigin.HasValue && m_yOrigin.HasValue && m_cellsizeX.HasValue && m_cellsizeY.HasValue && m_operation == null)
			{
				extent = new Extent();
				extent.minx = m_xOrigin.Value;
				extent.maxy = m_yOrigin.Value;
				extent.maxx = m_xOrigin.Value + m_width * m_cellsizeX.Value;
				extent.miny = m_yOrigin.Value - m_height * m_cellsizeY.Value;
			}
		}

		/// <summary>
		/// Copies count bits, most significant bit first, as TIFF packs samples.
		/// </summary>
		private static void copyBits(byte[] src, long srcBit, byte[] dst, long dstBit, int count)
		{
			// Byte-aligned samples (8 bits and wider) take the block-copy path.
			if (srcBit % 8 == 0 && dstBit % 8 == 0 && count % 8 == 0)
			{
				Buffer.BlockCopy(src, (int)(srcBit / 8), dst, (int)(dstBit / 8), count / 8);
				return;
			}
			// Sub-byte samples are copied one bit at a time, setting or clearing each target bit
			// so that the neighbouring samples in the same byte are left as they were; e.g. a
			// 4-bit sample at bit 12 lands in byte 1 under mask 0x08.
			for (int i = 0; i < count; i++, srcBit++, dstBit++)
			{
				int mask = 0x80 >> (int)(dstBit % 8);
				if ((src[srcBit / 8] & (0x80 >> (int)(srcBit % 8))) != 0)
					dst[dstBit / 8] |= (byte)mask;
				else
					dst[dstBit / 8] &= (byte)~mask;
			}
		}

		/// <summary>
		/// Writes the raster id first, as ST_Raster.Read expects, then everything else.
		/// </summary>
		public void Write(BinaryWriter w)
		{
			// Read mirrors this order field by field, so any change here must be made there too.
			w.Write(m_rasterId);
			w.Write(type);
			// A nullable string is written as a presence flag followed by the string.
			writeString(w, m_operation);
			writeString(w, m_file);
			writeString(w, m_option);
			writeString(w, m_param);
			w.Write(m_data != null && !m_data.IsNull);
			if (m_data != null && !m_data.IsNull) m_data.Write(w);
			w.Write(m_width);
			w.Write(m_height);
			w.Write(m_pixelType);
			w.Write(rasterBandCount);
			foreach (Band band in rasterband_list)
			{
				w.Write(band.flags);
				w.Write(band.types);
				// Written without a length; Read recomputes it from the width, height and pixel
				// type written above.
				w.Write(band.pixels);
			}
			foreach (double? value in new double?[] { m_xOrigin, m_yOrigin, m_cellsizeX, m_cellsizeY })
			{
				w.Write(value.HasValue);
				// Each value is written as a flag plus a double (0 when absent), so this block
				// always has the same size.
				w.Write(value ?? 0);
			}
			w.Write(m_userFields.Count);
			foreach (KeyValuePair<string, string> field in m_userFields)
			{
				w.Write(field.Key);
				w.Write(field.Value);
			}
			w.Write(m_colormap != null);
			if (m_colormap != null)
			{
				// One length is written for all three channels, so they must be the same length.
				w.Write(m_colormap[0].Length);
				foreach (ushort[] channel in m_colormap)
					foreach (ushort v in channel) w.Write(v);
			}
		}

		/// <summary>
		/// Reads what Write wrote after the raster id, which the caller has read.
		/// </summary>
		public void Read(BinaryReader r)
		{
			type = r.ReadInt32();
			m_operation = readString(r);
			m_file = readString(r);
			m_option = readString(r);
			m_param = readString(r);
			if (r.ReadBoolean())
			{
				m_data = new ST_Pixeldata();
				m_data.Read(r);
			}
			m_width = r.ReadInt32();
			m_height = r.ReadInt32();
			m_pixelType = r.ReadInt32();
			rasterBandCount = r.ReadInt32();
			rasterband_list = new Band[rasterBandCount];
			for (int i = 0; i < rasterBandCount; i++)
			{
				rasterband_list[i] = new Band();
				rasterband_list[i].flags = r.ReadInt32();
				rasterband_list[i].types = r.ReadInt32();
				// BinaryReader.ReadBytes returns fewer bytes without throwing when the stream ends
				// early.
				rasterband_list[i].pixels = r.ReadBytes(rowBytes(m_width, m_pixelType) * m_height);
			}
			double?[] geo = new double?[4];
			for (int i = 0; i < 4; i++)
			{
				bool has = r.ReadBoolean();
				double value = r.ReadDouble();
				geo[i] = has ? value : null;
			}
			m_xOrigin = geo[0];
			m_yOrigin = geo[1];
			m_cellsizeX = geo[2];
			m_cellsizeY = geo[3];
			m_userFields.Clear();
			for (int n = r.ReadInt32(); n > 0; n--)
			{
				m_userFields.Add(new KeyValuePair<string, string>(r.ReadString(), r.ReadString()));
			}
			m_colormap = null;
			if (r.ReadBoolean())
			{
				int entries = r.ReadInt32();
				m_colormap = new ushort[3][];
				for (int c = 0; c < 3; c++)
				{
					m_colormap[c] = new ushort[entries];
					for (int i = 0; i < entries; i++) m_colormap[c][i] = r.ReadUInt16();
				}
			}
			// The extent is not stored; it is rebuilt from the restored origin, cell size and
			// size.
			setExtent();
		}

		private static void writeString(BinaryWriter w, string s)
		{
			w.Write(s != null);
			if (s != null) w.Write(s);
		}

		private static string readString(BinaryReader r)
		{
			return r.ReadBoolean() ? r.ReadString() : null;
		}

		/// <summary>
		/// The order matters: describe with a null param takes the first six entries (raster_id
		/// through pixel_type), or all seven for a request.
		/// </summary>
		private List<KeyValuePair<string, string>> namedValues()
		{
			List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
			values.Add(named("raster_id", m_rasterId));
			values.Add(named("type", type));
			if (m_operation != null)
			{
				values.Add(named("operation", m_operation));
				values.Add(named("file", m_file));
				values.Add(named("option", m_option));
				values.Add(named("param", m_param));
				values.Add(named("data", m_data != null && !m_data.IsNull ? m_data.ToString() : null));
				return values;
			}
			values.Add(named("bands", rasterBandCount));
			values.Add(named("width", m_width));
			values.Add(named("height", m_height));
			values.Add(named("pixel_type", pixelTypeName(m_pixelType)));
			values.Add(named("XOrigin", m_xOrigin));
			values.Add(named("YOrigin", m_yOrigin));
			values.Add(named("CellsizeX", m_cellsizeX));
			values.Add(named("CellsizeY", m_cellsizeY));
			values.Add(named("minx", extent?.minx));
			values.Add(named("miny", extent?.miny));
			values.Add(named("maxx", extent?.maxx));
			values.Add(named("maxy", extent?.maxy));
			values.AddRange(m_userFields);
			return values;
		}

		private static KeyValuePair<string, string> named(string name, object value)
		{
			// A null, or an empty nullable, shows as "NULL"; numbers are formatted with the
			// invariant culture, so 0.5 gives "0.5".
			return new KeyValuePair<string, string>(name, value == null ? "NULL" : Convert.ToString(value, CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// The named values as "name=value;..." text: those named in param (separated by commas),
		/// all of them for "all", and for null the id, type and size (or the request).
		/// </summary>
		public SqlChars describe(string param)
		{
			List<KeyValuePair<string, string>> values = namedValues();
			List<string> names = new List<string>();
			if (param == null)
			{
				for (int i = 0; i < (m_operation != null ? values.Count : 6); i++) names.Add(values[i].Key);
			}
			else if (param.Trim().Equals("all", StringComparison.OrdinalIgnoreCase))
			{
				foreach (KeyValuePair<string, string> value in values) names.Add(value.Key);
			}
			else
			{
				foreach (string name in param.Split(',')) names.Add(name.Trim());
			}
			StringBuilder text = new StringBuilder();
			foreach (string name in names)
			{
				// Names match in any case but print with the stored key, so "width, HEIGHT" gives
				// "width=10;height=4"; a name given twice appears twice.
				int i = values.FindIndex(v => v.Key.Equals(name, StringComparison.OrdinalIgnoreCase));
				if (i < 0)
				{
					st_exception.ThrowSdeException("Invalid argument - unknown parameter: " + name);
				}
				text.Append(text.Length == 0 ? "" : ";").Append(values[i].Key).Append('=').Append(values[i].Value);
			}
			return new SqlChars(new SqlString(text.ToString()));
		}

		/// <summary>
		/// Writes the pixels to a TIFF file, bands interleaved as the raster's are. With
		/// "option=new" the file must not exist yet; without options an existing file is replaced.
		/// </summary>
		public SqlChars exportToFile(string filename, string param)
		{
			// Requests and rasters with zero bands have nothing to export.
			if (rasterBandCount == 0)
			{
				st_exception.ThrowSdeException("Invalid argument - the raster holds no pixels");
			}
			bool createNew = false;
			foreach (string item in (param ?? "").Split(';'))
			{
				if (item.Trim().Length == 0) continue;
				// Spaces are removed anywhere in the item, so "option = new" matches; any other
				// non-empty item throws.
				if (item.Replace(" ", "").Equals("option=new", StringComparison.OrdinalIgnoreCase)) createNew = true;
				else st_exception.ThrowSdeException("Invalid argument - unknown export option: " + item);
			}
			if (createNew && File.Exists(filename))
			{
				st_exception.ThrowSdeException("Raster file already exists: " + filename);
			}
			// Reads interleave bits 8-9 of the first band; rasters made from pixel data carry 0
			// there and export as separate planes.
			bool contiguous = ((rasterband_list[0].types >> 8) & 3) == 1;
			int format = PixelFormats[Array.IndexOf(PixelCodes, m_pixelType)];
			using (Tiff tif = Tiff.Open(filename, "w"))
			{
				if (tif == null)
				{
					st_exception.ThrowSdeException("Cannot create raster file: " + filename);
				}
				tif.SetField(TiffTag.IMAGEWIDTH, m_width);
				tif.SetField(TiffTag.IMAGELENGTH, m_height);
				tif.SetField(TiffTag.SAMPLESPERPIXEL, rasterBandCount);
				tif.SetField(TiffTag.BITSPERSAMPLE, bits);
				tif.SetField(TiffTag.SAMPLEFORMAT, format);
				tif.SetField(TiffTag.PLANARCONFIG, contiguous ? PlanarConfig.CONTIG : PlanarConfig.SEPARATE);
				// All rows go into one uncompressed strip.
				tif.SetField(TiffTag.ROWSPERSTRIP, m_height);
				tif.SetField(TiffTag.COMPRESSION, Compression.NONE);
				if (m_colormap != null)
				{
					tif.SetField(TiffTag.PHOTOMETRIC, Photometric.PALETTE);
					tif.SetField(TiffTag.COLORMAP, m_colormap[0], m_colormap[1], m_colormap[2]);
				}
				else
				{
					// Without a colormap, three bands are written as RGB and any other count as
					// min-is-black grayscale.
					tif.SetField(TiffTag.PHOTOMETRIC, rasterBandCount == 3 ? Photometric.RGB : Photometric.MINISBLACK);
				}
				int lineBits = rowBytes(m_width, m_pixelType) * 8;
				// A contiguous scanline holds every band for each pixel, rounded up to whole
				// bytes; e.g. 3 UINT8 bands 10 pixels wide take 30 bytes.
				byte[] line = new byte[contiguous ? (m_width * rasterBandCount * bits + 7) / 8 : lineBits / 8];
				for (int plane = 0; plane < (contiguous ? 1 : rasterBandCount); plane++)
				{
					for (int row = 0; row < m_height; row++)
					{
						for (int band = 0; band < (contiguous ? rasterBandCount : 1); band++)
						{
							for (int col = 0; col < m_width; col++)
							{
								copyBits(rasterband_list[contiguous ? band : plane].pixels, (long)row * lineBits + col * bits,
									line, (long)(col * (contiguous ? rasterBandCount : 1) + band) * bits, bits);
							}
						}
						// A scanline is written only after all of its bands are filled; with
						// separate planes, every row of a plane is written before the next plane
						// starts.
						tif.WriteScanline(line, row, (short)plane);
					}
				}
			}
			return new SqlChars(new SqlString(filename));
		}

		/// <summary>
		/// The cells inside the envelope "minx,miny,maxx,maxy", every x_scale-th column and
		/// y_scale-th row of them, as a new raster; null where the envelope misses the raster.
		/// </summary>
		public STRaster_Data subset(string param, string opt)
		{
			// Needs an extent, so requests and rasters without an origin and cell size are
			// rejected.
			if (extent == null)
			{
				st_exception.ThrowSdeException("Invalid argument - subset needs a raster with origin and cell size");
			}
			string[] parts = param.Split(',');
			double[] env = new double[4];
			for (int i = 0; i < 4; i++)
			{
				// Needs exactly four comma-separated numbers in the invariant culture.
				if (parts.Length != 4 || !double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out env[i]))
				{
					st_exception.ThrowSdeException("Invalid argument - subset range is not minx,miny,maxx,maxy: " + param);
				}
			}
			int xScale = 1;
			int yScale = 1;
			foreach (string item in (opt ?? "").Split(';'))
			{
				string[] option = item.Split('=');
				if (item.Trim().Length == 0) continue;
				// x_scale and y_scale must be whole numbers of at least 1 (the cast truncates, so
				// "2.7" gives 2), and rotation is accepted only as 0.
				int value = option.Length == 2 ? (int)number(option[0].Trim(), option[1].Trim()) : -1;
				string name = option[0].Trim().ToLowerInvariant();
				if (name == "x_scale" && value >= 1) xScale = value;
				else if (name == "y_scale" && value >= 1) yScale = value;
				else if (name != "rotation" || value != 0) st_exception.ThrowSdeException("Invalid argument - unsupported subset option: " + item);
			}
			double x0 = m_xOrigin.Value;
			double y0 = m_yOrigin.Value;
			double cx = m_cellsizeX.Value;
			double cy = m_cellsizeY.Value;
			// Example: x0 100, cell 0.5, width 10, envelope x 101 to 103 gives col0 floor(2) = 2
			// and col1 ceil(6) - 1 = 5; rows are counted downward from y0, and both ranges are
			// clamped to the raster.
			int col0 = Math.Max(0, (int)Math.Floor((env[0] - x0) / cx));
			int col1 = Math.Min(m_width - 1, (int)Math.Ceiling((env[2] - x0) / cx) - 1);
			int row0 = Math.Max(0, (int)Math.Floor((y0 - env[3]) / cy));
			int row1 = Math.Min(m_height - 1, (int)Math.Ceiling((y0 - env[1]) / cy) - 1);
			// An envelope entirely outside the raster leaves an empty range.
			if (col0 > col1 || row0 > row1)
			{
				return null;
			}
			// MemberwiseClone is shallow: the clone shares the user field list, the colormap and
			// the pixel data object with this raster.
			STRaster_Data result = (STRaster_Data)MemberwiseClone();
			// Columns 2 to 5 with x_scale 2 give (5-2)/2 + 1 = 2 columns, source columns 2 and 4,
			// with the cell size doubled and the origin at column 2's left edge.
			result.m_width = (col1 - col0) / xScale + 1;
			result.m_height = (row1 - row0) / yScale + 1;
			result.m_xOrigin = x0 + col0 * cx;
			result.m_yOrigin = y0 - row0 * cy;
			result.m_cellsizeX = cx * xScale;
			result.m_cellsizeY = cy * yScale;
			result.rasterband_list = new Band[rasterBandCount];
			int srcLine = rowBytes(m_width, m_pixelType) * 8;
			int dstLine = rowBytes(result.m_width, m_pixelType) * 8;
			for (int b = 0; b < rasterBandCount; b++)
			{
				Band band = new Band();
				band.flags = rasterband_list[b].flags;
				band.types = rasterband_list[b].types;
				band.pixels = new byte[dstLine / 8 * result.m_height];
				for (int row = 0; row < result.m_height; row++)
				{
					for (int col = 0; col < result.m_width; col++)
					{
						copyBits(rasterband_list[b].pixels, (long)(row0 + row * yScale) * srcLine + (col0 + col * xScale) * bits,
							band.pixels, (long)row * dstLine + col * bits, bits);
					}
				}
				result.rasterband_list[b] = band;
			}
			// Replaces the extent that the clone copied from this raster.
			result.setExtent();
			return result;
		}

		/// <summary>
		/// Fills the native raster block from the managed value; NaN bounds where it has no extent.
		/// </summary>
		public static unsafe void rasterInit(STRaster_Data data, ST_RASTER_TYPE* raster)
		{
			// Copies only the header values, no pixels.
			raster->raster_id = data.m_rasterId;
			raster->type = data.type;
			raster->numBands = data.rasterBandCount;
			raster->width = data.m_width;
			raster->height = data.m_height;
			raster->pixelType = data.m_pixelType;
			raster->minx = data.extent != null ? data.extent.minx : double.NaN;
			raster->miny = data.extent != null ? data.extent.miny : double.NaN;
			raster->maxx = data.extent != null ? data.extent.maxx : double.NaN;
			raster->maxy = data.extent != null ? data.extent.maxy : double.NaN;
		}
	}
}
