// Stand-in for System.Data.OleDb (see OleDbConnection.cs): one parameter.
namespace System.Data.OleDb
{
    public class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }
}
