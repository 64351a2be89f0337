// Stand-in for the Jet OleDb provider (Microsoft.Jet.OLEDB.4.0, System.Data.OleDb) over SQLite through
// Mono.Data.Sqlite: parameters are positional; their names are ignored, as OleDb does.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Date = 7,
    }

    public sealed class OleDbParameter
    {
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        internal int Count
        {
            get { return items.Count; }
        }

        internal OleDbParameter this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// The name and type are discarded here, while the real collection stores both on the new
        /// parameter.
        /// </summary>
        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            OleDbParameter parameter = new OleDbParameter();
            items.Add(parameter);
            return parameter;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter();
            parameter.Value = value;
            items.Add(parameter);
            return parameter;
        }
    }
}
