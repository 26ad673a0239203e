// Stand-in for System.Data.OleDb (see OleDbConnection.cs): the rows of a command, read from
// SqlClient's reader or from a table that mdbtools exported.
namespace System.Data.OleDb
{
    internal class OleDbDataReader
    {
        readonly IDataReader reader;

        internal OleDbDataReader(IDataReader reader) { this.reader = reader; }

        public object this[string name] => reader[name];
        public int FieldCount => reader.FieldCount;
        public bool IsClosed => reader.IsClosed;
        public bool Read() => reader.Read();
        public object GetValue(int i) => reader.GetValue(i);
        public void Close() => reader.Close();
    }
}
