// Stand-in for the Jet OleDb provider (Microsoft.Jet.OLEDB.4.0, System.Data.OleDb) over SQLite through
// Mono.Data.Sqlite: a forward-only reader over a SQLite result, read by column index or name.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader
    {
        private readonly SqliteDataReader reader;
        private readonly OleDbConnection connection;
        private bool hadRow;

        internal OleDbDataReader(SqliteDataReader reader, OleDbConnection connection)
        {
            this.reader = reader;
            this.connection = connection;
        }

        /// <summary>True when the result has at least one row, however far it has been read.</summary>
        public bool HasRows
        {
            get { return hadRow || reader.HasRows; }
        }

        public object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public object this[string name]
        {
            get { return GetValue(reader.GetOrdinal(name)); }
        }

        public bool Read()
        {
            bool read = reader.Read();
            hadRow |= read;
            return read;
        }

        public object GetValue(int ordinal)
        {
            return reader.GetValue(ordinal);
        }

        /// <summary>SQLite keeps every integer as 64-bit; Jet's Long is 32-bit.</summary>
        public int GetInt32(int ordinal)
        {
            return Convert.ToInt32(GetValue(ordinal));
        }

        public string GetString(int ordinal)
        {
            return (string)GetValue(ordinal);
        }

        public void Close()
        {
            reader.Close();
            connection.Readers.Remove(this);
        }
    }
}
