using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Tests.ExportData
{
    /// <summary>The databases of the SQL Server stand-in that start_standins runs (SQL_SERVER).</summary>
    static class StandIn
    {
        public const string ProjectDb = "SW00_ProjectDB", LogDb = "SW00_ProjectDB_Log";
        static readonly string Server = Environment.GetEnvironmentVariable("SQL_SERVER");

        /// <summary>The OLE DB connection string a caller of ExportData hands in.</summary>
        public static string OleDb(string db) =>
            "Provider='sqloledb';Data Source='" + Server + "';Initial Catalog='" + db + "';Integrated Security='SSPI';";

        /// <summary>Runs a statement with the values bound to @p0, @p1, ...</summary>
        public static void Exec(string db, string sql, params object[] values)
        {
            using (var cmd = Command(db, sql, values)) cmd.ExecuteNonQuery();
        }

        public static List<object[]> Rows(string db, string sql, params object[] values)
        {
            var rows = new List<object[]>();
            using (var cmd = Command(db, sql, values))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            return rows;
        }

        static SqlCommand Command(string db, string sql, object[] values)
        {
            var conn = new SqlConnection("Data Source=" + Server + ";Initial Catalog=" + db + ";User ID=tests;Password=tests");
            conn.Open();
            var cmd = new SqlCommand(sql, conn);
            cmd.Disposed += (s, e) => conn.Dispose();
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Removes a test project's items, code types and codes from the project and log databases.</summary>
        public static void Clear(string project)
        {
            foreach (string table in new[] { "ITEM", "CODETYPE", "CODE" }) Exec(ProjectDb, "DELETE FROM " + table + " WHERE ProjectID = @p0", project);
            Exec(LogDb, "DELETE FROM ITEM WHERE ProjectID = @p0", project);
        }
    }
}
