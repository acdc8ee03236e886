using System;
using System.Data;
using System.Data.SqlClient;

namespace VeldeRia.STRasterUtil
{
	/// <summary>
	/// The connection, command and open reader that a query class keeps between its calls.
	/// </summary>
	internal class DBConnection
	{
		public SqlConnection Conn;
		public SqlCommand myCommand;
		public SqlDataReader myReader;
		public bool isPrepared;
	}

	/// <summary>
	/// Names of a raster column's tables, read from the raster_columns table (raster_schema.sql)
	/// through the context connection.
	/// </summary>
	internal static class SdeSql
	{
		public static string getOwner(int rastercolumnID)
		{
			return lookup("select owner from raster_columns where rastercolumn_id = @rastercolumn_id", rastercolumnID);
		}

		public static string getBlockTableName(int rastercolumnID)
		{
			return lookup("select block_table from raster_columns where rastercolumn_id = @rastercolumn_id", rastercolumnID);
		}

		/// <summary>
		/// A missing raster_columns table (invalid object) or a missing row both mean the raster
		/// column doesn't exist.
		/// </summary>
		private static string lookup(string sql, int rastercolumnID)
		{
			SqlConnection conn = new SqlConnection("context connection=true");
			SqlCommand command = new SqlCommand(sql, conn);
			command.Parameters.Add("@rastercolumn_id", SqlDbType.Int).Value = rastercolumnID;
			object name = null;
			conn.Open();
			try
			{
				name = command.ExecuteScalar();
			}
			catch (SqlException e) when (e.Number == st_exception.DBMS_ERR_INVALID_OBJECT)
			{
			}
			finally
			{
				conn.Close();
			}
			if (name == null || name is DBNull)
			{
				st_exception.ThrowSdeException(st_exception._SE_RASTERCOLUMN_NOEXIST);
			}
			return (string)name;
		}
	}
}
