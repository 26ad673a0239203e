// Stand-in for System.Data.OleDb (see OleDbConnection.cs): the schema the import asks for, the
// tables of an Access file.
namespace System.Data.OleDb
{
    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = Guid.NewGuid();
    }
}
