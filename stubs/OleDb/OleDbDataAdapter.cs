// Stand-in for System.Data.OleDb (see OleDbConnection.cs): fills a DataSet from a SELECT on SQL
// Server, opening and closing the connection itself as a data adapter does.
using System.Data.SqlClient;

namespace System.Data.OleDb
{
    internal class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return new SqlDataAdapter(SelectCommand.ToSql()).Fill(dataSet, srcTable);
        }
    }
}
