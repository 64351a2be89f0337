// Stand-in for the Jet OleDb provider (Microsoft.Jet.OLEDB.4.0, System.Data.OleDb) over SQLite through
// Mono.Data.Sqlite: runs the command text on SQLite, binding OleDb's positional '?' parameters in order.
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        /// <summary>Returns the number of rows the statement changed.</summary>
        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
                return command.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            OleDbDataReader reader = new OleDbDataReader(Build().ExecuteReader(behavior), Connection);
            Connection.Readers.Add(reader);
            return reader;
        }

        /// <summary>
        /// The SQLite command for this text: each '?' outside quotes and brackets becomes @p0, @p1, ...
        /// bound to the parameters in the order they were added (OleDb ignores their names).
        /// </summary>
        internal SqliteCommand Build()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            StringBuilder sql = new StringBuilder();
            char quote = '\0';
            int count = 0;
            foreach (char c in CommandText)
            {
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                }
                else if (c == '\'' || c == '"') quote = c;
                else if (c == '[') quote = ']';
                else if (c == '?')
                {
                    sql.Append("@p").Append(count++);
                    continue;
                }
                sql.Append(c);
            }
            if (count > parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            SqliteCommand command = new SqliteCommand(sql.ToString(), Connection.Inner);
            for (int i = 0; i < count; i++)
            {
                object value = parameters[i].Value;
                // Dates are kept as sortable text.
                if (value is DateTime)
                    value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                command.Parameters.AddWithValue("@p" + i, value ?? DBNull.Value);
            }
            return command;
        }
    }
}
