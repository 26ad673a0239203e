// Stand-in for System.Data.OleDb (Mono's throws NotImplementedException, even from its finalizer),
// compiled as source into the assemblies that use it, with the members they call. SQL Server
// providers (sqloledb, MSOLEDBSQL, ...) hand on to System.Data.SqlClient; Jet/ACE providers
// (.mdb/.accdb files) hand on to mdbtools (see MdbTools.cs).
using System.Data.Common;
using System.Data.SqlClient;

namespace System.Data.OleDb
{
    internal class OleDbConnection : IDisposable
    {
        internal SqlConnection Sql;     // SQL Server providers
        internal string AccessFile;     // Jet / ACE providers

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string provider = given.TryGetValue("Provider", out object p) ? p.ToString() : "";
            if (provider.StartsWith("Microsoft.Jet", StringComparison.OrdinalIgnoreCase) || provider.StartsWith("Microsoft.ACE", StringComparison.OrdinalIgnoreCase))
            {
                AccessFile = given["Data Source"].ToString();
                return;
            }
            // Provider and OLE DB-only keywords are dropped; a Windows login can't run here, so it
            // becomes the SQL login that the run sets (SQL_USER, SQL_PASSWORD).
            var sql = new SqlConnectionStringBuilder();
            foreach (string key in new[] { "Data Source", "Initial Catalog", "User ID", "Password" })
                if (given.TryGetValue(key, out object value)) sql[key] = value;
            if (!given.ContainsKey("User ID"))
            {
                sql.UserID = Environment.GetEnvironmentVariable("SQL_USER") ?? "";
                sql.Password = Environment.GetEnvironmentVariable("SQL_PASSWORD") ?? "";
            }
            Sql = new SqlConnection(sql.ConnectionString);
        }

        public string ConnectionString { get; }

        public void Open()
        {
            if (Sql != null) Sql.Open();
            else if (!IO.File.Exists(AccessFile)) throw new IO.FileNotFoundException("Could not find file '" + AccessFile + "'.", AccessFile);
        }

        /// <summary>The tables of an Access file (TABLE_NAME, TABLE_TYPE), for the schema of tables
        /// only.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (AccessFile == null || schema != OleDbSchemaGuid.Tables) throw new NotSupportedException("Only the tables of an Access file are listed here.");
            var tables = new DataTable();
            tables.Columns.Add("TABLE_NAME");
            tables.Columns.Add("TABLE_TYPE");
            foreach (string name in MdbTools.Tables(AccessFile))
                tables.Rows.Add(name, "TABLE");
            return tables;
        }

        public void Close() => Sql?.Close();

        public void Dispose() => Sql?.Dispose();
    }
}
