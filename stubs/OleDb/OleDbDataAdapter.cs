// Stand-in for the Jet OleDb provider (Microsoft.Jet.OLEDB.4.0, System.Data.OleDb) over SQLite through
// Mono.Data.Sqlite: fills a DataSet or DataTable with the rows of the select command.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(selectCommand.Build()))
                return adapter.Fill(dataSet);
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(selectCommand.Build()))
                return adapter.Fill(dataTable);
        }
    }
}
