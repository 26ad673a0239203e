// Stand-in for System.Data.OleDb (see OleDbConnection.cs): one parameter.
namespace System.Data.OleDb
{
    internal class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }
}
