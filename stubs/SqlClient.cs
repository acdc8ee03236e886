// Stand-in for the database server's context connection: the connection that the server hosting
// part 003 hands to code running inside it ("context connection=true"). Only the
// System.Data.SqlClient members that part 003 and its host calls use. The SQL goes to SQLite
// through Microsoft.Data.Sqlite; the database file is named by the environment variable
// RASTER_DB (default raster.db in the current directory). The server's dialect that the given SQL
// uses is made to work on SQLite here: DATALENGTH is a registered function, an owner-qualified
// name owner.table finds its table in a database attached under the owner's name (the file
// <database>.<owner>.db beside the main one), and varbinary(max) is stored as a blob. As inside the
// server, each Open sees the database as it is then: SQLite's connection pooling is off.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlClient
{
	public sealed class SqlConnection
	{
		internal SqliteConnection m_sqlite;
		internal string m_path;
		private readonly HashSet<string> m_owners = new HashSet<string>();

		public SqlConnection(string connectionString)
		{
			if (!string.Equals(connectionString.Replace(" ", ""), "contextconnection=true", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Only the context connection is served here: " + connectionString);
		}

		public void Open()
		{
			m_path = Path.GetFullPath(Environment.GetEnvironmentVariable("RASTER_DB") ?? "raster.db");
			m_sqlite = new SqliteConnection("Data Source=" + m_path + ";Pooling=False");
			m_owners.Clear();
			m_sqlite.Open();
			m_sqlite.CreateFunction("DATALENGTH", (byte[] data) => data == null ? (long?)null : data.Length);
		}

		public void Close()
		{
			if (m_sqlite != null) m_sqlite.Dispose();
			m_sqlite = null;
		}

		/// <summary>False where the owner is attached already, so its table is really missing.</summary>
		internal bool Attach(string owner)
		{
			if (!m_owners.Add(owner)) return false;
			string file = Path.ChangeExtension(m_path, null) + "." + owner + ".db";
			using (SqliteCommand attach = m_sqlite.CreateCommand())
			{
				attach.CommandText = "ATTACH DATABASE $file AS \"" + owner + "\"";
				attach.Parameters.AddWithValue("$file", file);
				attach.ExecuteNonQuery();
			}
			return true;
		}
	}

	public sealed class SqlCommand
	{
		private static readonly Regex UnknownOwner = new Regex(@"unknown database (?<owner>\w+)|no such table: (?<owner>\w+)\.");
		private static readonly Regex MaxBinary = new Regex(@"varbinary\s*\(\s*max\s*\)", RegexOptions.IgnoreCase);

		public SqlCommand()
		{
			Parameters = new SqlParameterCollection();
		}

		public SqlCommand(string cmdText, SqlConnection connection) : this()
		{
			CommandText = cmdText;
			Connection = connection;
		}

		public string CommandText { get; set; }

		public SqlConnection Connection { get; set; }

		public SqlParameterCollection Parameters { get; }

		public SqlDataReader ExecuteReader()
		{
			return new SqlDataReader(Run(command => command.ExecuteReader()));
		}

		public int ExecuteNonQuery()
		{
			return Run(command => command.ExecuteNonQuery());
		}

		public object ExecuteScalar()
		{
			return Run(command => command.ExecuteScalar());
		}

		/// <summary>Holds nothing to release: each execution makes its own SQLite command.</summary>
		public void Dispose()
		{
		}

		private T Run<T>(Func<SqliteCommand, T> execute)
		{
			if (Connection == null || Connection.m_sqlite == null)
				throw new InvalidOperationException("The connection is not open.");
			while (true)
			{
				SqliteCommand command = Connection.m_sqlite.CreateCommand();
				command.CommandText = MaxBinary.Replace(CommandText, "blob");
				foreach (SqlParameter p in Parameters.m_items)
					command.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
				try
				{
					return execute(command);
				}
				catch (SqliteException e)
				{
					Match owner = UnknownOwner.Match(e.Message);
					if (!owner.Success || !Connection.Attach(owner.Groups["owner"].Value)) throw new SqlException(e);
				}
			}
		}
	}

	public sealed class SqlParameterCollection
	{
		internal readonly List<SqlParameter> m_items = new List<SqlParameter>();

		public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
		{
			SqlParameter p = new SqlParameter { ParameterName = parameterName };
			m_items.Add(p);
			return p;
		}

		public SqlParameter this[int index]
		{
			get { return m_items[index]; }
		}
	}

	public sealed class SqlParameter
	{
		public string ParameterName { get; set; }

		public object Value { get; set; }
	}

	public sealed class SqlDataReader
	{
		private readonly SqliteDataReader m_reader;

		internal SqlDataReader(SqliteDataReader reader)
		{
			m_reader = reader;
		}

		public bool Read()
		{
			return m_reader.Read();
		}

		public void Close()
		{
			m_reader.Close();
		}

		public long GetInt64(int i)
		{
			return m_reader.GetInt64(i);
		}

		public SqlBytes GetSqlBytes(int i)
		{
			return m_reader.IsDBNull(i) ? SqlBytes.Null : new SqlBytes(m_reader.GetFieldValue<byte[]>(i));
		}
	}

	/// <summary>
	/// Number is the server's error number where the stand-in knows it (208: invalid object name,
	/// SQLite's "no such table"), else SQLite's own error code.
	/// </summary>
	public sealed class SqlException : DbException
	{
		internal SqlException(SqliteException inner) : base(inner.Message, inner)
		{
			Number = inner.Message.Contains("no such table") ? 208 : inner.SqliteErrorCode;
		}

		public int Number { get; }
	}
}
