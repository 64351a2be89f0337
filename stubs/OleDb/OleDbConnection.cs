// Stand-in for the Jet OleDb provider (Microsoft.Jet.OLEDB.4.0, System.Data.OleDb) over SQLite through
// Mono.Data.Sqlite: the connection string's Data Source names a SQLite database file; Provider and the
// other keys are ignored.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal SqliteConnection Inner;
        internal readonly List<OleDbDataReader> Readers = new List<OleDbDataReader>();

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Inner != null && Inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = ConnectionString;
            // Jet opens an existing file only; the program builds its paths with '\'.
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = ((string)builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            sqlite.FailIfMissing = true;
            Inner = new SqliteConnection(sqlite.ConnectionString);
            Inner.Open();
        }

        /// <summary>Closes the readers still open on this connection, then the connection.</summary>
        public void Close()
        {
            foreach (OleDbDataReader reader in Readers.ToArray())
                reader.Close();
            if (Inner != null)
                Inner.Close();
            Inner = null;
        }
    }
}
