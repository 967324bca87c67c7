// Stand-in for System.Data.OleDb and the Jet engine, which Mono does not have: only the members
// that 037_gagebuForm calls, each handing on to Mono.Data.Sqlite. The .mdb file of the connection
// string is an SQLite file, made from the .sql file of the same name when it does not exist yet.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection Sqlite;
		private string dataSource;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			dataSource = (string)builder["Data Source"];
			Sqlite = new SqliteConnection("Data Source=" + dataSource);
		}

		public void Open()
		{
			bool isNew = !File.Exists(dataSource);
			Sqlite.Open();
			if (isNew)
				new SqliteCommand(File.ReadAllText(Path.ChangeExtension(dataSource, ".sql")), Sqlite).ExecuteNonQuery();
		}

		public void Close() => Sqlite.Close();
	}

	public class OleDbCommand
	{
		internal SqliteCommand Sqlite;

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			Sqlite = new SqliteCommand(cmdText, connection.Sqlite);
		}

		// SqliteCommand binds '?' by position, as OLE DB does, whatever the parameters are named.
		public SqliteParameterCollection Parameters => Sqlite.Parameters;

		public int ExecuteNonQuery() => Sqlite.ExecuteNonQuery();

		public object ExecuteScalar() => Sqlite.ExecuteScalar();

		public OleDbDataReader ExecuteReader() => new OleDbDataReader(Sqlite.ExecuteReader());
	}

	public class OleDbDataReader
	{
		private SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public bool Read() => reader.Read();

		// Throws InvalidCastException for a NULL, as OLE DB does.
		public string GetString(int ordinal) => reader.GetString(ordinal);

		public void Close() => reader.Close();
	}

	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand, InsertCommand, UpdateCommand, DeleteCommand;
		private OleDbConnection connection;

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
			connection = selectConnection;
		}

		// Opens the closed connection through OleDbConnection.Open, so that a new file gets its
		// tables first, and closes it again.
		public int Fill(DataTable dataTable)
		{
			connection.Open();
			try
			{
				return new SqliteDataAdapter(SelectCommand.Sqlite).Fill(dataTable);
			}
			finally
			{
				connection.Close();
			}
		}
	}
}
