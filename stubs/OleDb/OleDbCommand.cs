// Stand-in for System.Data.OleDb (see OleDbConnection.cs): a command; '?' placeholders are bound
// to the parameters in order.
using System.Data.SqlClient;
using System.Text;

namespace System.Data.OleDb
{
    internal class OleDbCommand : IDisposable
    {
        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public int CommandTimeout { get; set; } = 30;
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            if (Connection.Sql == null) throw new NotSupportedException("Access files are read only here.");
            return ToSql().ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Connection.Sql != null ? (IDataReader)ToSql().ExecuteReader() : MdbTools.Select(Connection.AccessFile, CommandText).CreateDataReader());
        }

        public object ExecuteScalar()
        {
            return Connection.Sql != null ? ToSql().ExecuteScalar() : MdbTools.Count(Connection.AccessFile, CommandText);
        }

        public void Dispose() { }

        /// <summary>The same command for SqlClient: each '?' outside quotes becomes @P1, @P2, ...</summary>
        internal SqlCommand ToSql()
        {
            var text = new StringBuilder();
            char quote = '\0';
            int n = 0;
            foreach (char c in CommandText)
            {
                if (quote != '\0') { if (c == quote) quote = '\0'; }
                else if (c == '\'' || c == '"') quote = c;
                else if (c == '[') quote = ']';
                else if (c == '?') { text.Append("@P" + ++n); continue; }
                text.Append(c);
            }
            var cmd = new SqlCommand(text.ToString(), Connection.Sql) { CommandTimeout = CommandTimeout };
            for (int i = 0; i < Parameters.Count; i++) cmd.Parameters.AddWithValue("@P" + (i + 1), Parameters[i].Value ?? DBNull.Value);
            return cmd;
        }
    }
}
