/*
 * Holds one block of raw pixel bytes with its width, height, band count and pixel type code. It
 * converts that block between a comma-separated text form, SQL null and a length-prefixed binary
 * form. Parse is the one path that checks the byte count against the dimensions; Read takes stored
 * values as they come.
 */
using System;
using System.Data.SqlTypes;
using System.Globalization;
using Microsoft.SqlServer.Server;
using VeldeRia.STRasterUtil;

namespace VeldeRia.STRasterType
{
	/// <summary>
	/// Pixel bytes of a range: width columns, height rows and a number of bands of one pixel type.
	/// The bytes run band after band, row after row, each row padded to a whole byte.
	/// The text form is "width,height,bands,pixeltype,hexbytes", e.g. "2,2,1,UINT8,00FF10A0".
	/// </summary>
	[SqlUserDefinedType(Format.UserDefined, IsFixedLength=false, MaxByteSize=-1, IsByteOrdered=false)]
	public sealed class ST_Pixeldata : INullable, IBinarySerialize
	{
		internal int width;
		internal int height;
		internal int bands;
		internal int pixelType;
		internal byte[] bytes;
		/// <summary>
		/// Only the Null property sets this to true; Read and Write never touch it.
		/// </summary>
		private bool m_Null;

		public bool IsNull
		{
			get
			{
				return m_Null;
			}
		}

		public static ST_Pixeldata Null
		{
			get
			{
				ST_Pixeldata result = new ST_Pixeldata();
				result.m_Null = true;
				return result;
			}
		}

		public static ST_Pixeldata Parse(SqlString s)
		{
			if (s.IsNull)
			{
				return Null;
			}
			// Splitting on every comma turns a sixth field into parts.Length 6; the indexing below
			// still succeeds, so only the length check after it rejects extra fields.
			string[] parts = s.Value.Split(',');
			ST_Pixeldata result = new ST_Pixeldata();
			try
			{
				result.width = int.Parse(parts[0], CultureInfo.InvariantCulture);
				result.height = int.Parse(parts[1], CultureInfo.InvariantCulture);
				result.bands = int.Parse(parts[2], CultureInfo.InvariantCulture);
				result.pixelType = STRaster_Data.pixelTypeCode(parts[3].Trim());
				// Fewer than five parts throw IndexOutOfRangeException, and bad numbers or bad hex
				// throw FormatException; the catch turns all of these into the argument error.
				result.bytes = Convert.FromHexString(parts[4].Trim());
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
			{
				st_exception.ThrowSdeException("Invalid argument - pixel data is not width,height,bands,pixeltype,hexbytes");
			}
			// For 1 band, 2 rows and a rowBytes of 2, exactly 1*2*2 = 4 bytes pass, while 3 or 5
			// fail.
			if (parts.Length != 5 || result.width <= 0 || result.height <= 0 || result.bands <= 0
				|| result.bytes.Length != result.bands * result.height * STRaster_Data.rowBytes(result.width, result.pixelType))
			{
				st_exception.ThrowSdeException("Invalid argument - pixel data does not fill its range");
			}
			return result;
		}

		public override string ToString()
		{
			if (m_Null)
			{
				return "NULL";
			}
			// Convert.ToHexString writes uppercase digits, so lowercase hex input comes back
			// uppercase.
			return width + "," + height + "," + bands + "," + STRaster_Data.pixelTypeName(pixelType) + "," + Convert.ToHexString(bytes);
		}

		public void Write(System.IO.BinaryWriter w)
		{
			w.Write(width);
			w.Write(height);
			w.Write(bands);
			w.Write(pixelType);
			// The count written before the bytes lets Read take exactly this many, since the type
			// has no fixed length.
			w.Write(bytes.Length);
			w.Write(bytes);
		}

		public void Read(System.IO.BinaryReader r)
		{
			width = r.ReadInt32();
			height = r.ReadInt32();
			bands = r.ReadInt32();
			pixelType = r.ReadInt32();
			bytes = r.ReadBytes(r.ReadInt32());
		}
	}
}
