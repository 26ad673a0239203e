/*
 * Tests ShipWeightDatabase's connection strings, record keys, duplicate check and weight totals.
 * The database tests use only the ITEM rows of their own project id. ShipWeightDatabase and
 * ImportForm keep their settings in static fields, so the constructor sets them again before each
 * test, and the same ITEM rows are deleted both there and in Dispose. Sql always binds the project
 * to @p0, so every statement can be limited to it, and AddItem builds on Sql to insert one item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SmartImport;
using SmartImport.Forms;
using Xunit;

namespace Tests.SmartImport
{
    // The database rules of ShipWeightDatabase; the database ones run against the SQL Server
    // stand-in (SQL_SERVER, set by start_standins) on a project of their own.
    [Collection("SmartImport")]
    public class ShipWeightDatabaseTests : IDisposable
    {
        const string Project = "Tests.SmartImport";
        readonly string _connStr;

        public ShipWeightDatabaseTests()
        {
            ImportForm.sServer = Environment.GetEnvironmentVariable("SQL_SERVER");
            ImportForm.sDbName = "SW00_ProjectDB";
            ImportForm.sProName = Project;
            ShipWeightDatabase.UseSQLUser = true;
            ShipWeightDatabase.SQLUserId = "Administrator";
            ShipWeightDatabase.SQLPassword = "standin";
            // KeyFields is reset here because DuplicatesFollowTheKeyFields changes it, and xUnit
            // builds a new instance, running this constructor, for each test.
            ShipWeightDatabase.KeyFields = new List<string> { "ProjectID", "WgtGrp", "ItemNo" };
            // The connection string is kept once the settings are made, because a test may change
            // sServer afterwards (ConnectionStringsNameTheProjectLogAndSystemDatabases does), and
            // Dispose must still reach the same server.
            _connStr = ShipWeightDatabase.ConnStr;
            Sql("DELETE FROM ITEM WHERE ProjectID = @p0");
        }

        public void Dispose()
        {
            Sql("DELETE FROM ITEM WHERE ProjectID = @p0");
        }

        void Sql(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(_connStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                // The extra values start at @p1, so values[0] binds to @p1 and values[5] to @p6,
                // as in AddItem.
                cmd.Parameters.AddWithValue("@p0", Project);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + (i + 1), values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        void AddItem(string wgtGrp, string itemNo, decimal weight, decimal lcg, decimal tcg, decimal vcg)
        {
            Sql("INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Weight, LCG, TCG, VCG) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                wgtGrp, itemNo, weight, lcg, tcg, vcg);
        }

        [Fact]
        public void ConnectionStringsNameTheProjectLogAndSystemDatabases()
        {
            ImportForm.sServer = "127.0.0.1,1433";
            ShipWeightDatabase.SystemDatabase = "SWSystem";

            var project = new SqlConnectionStringBuilder(ShipWeightDatabase.ConnStr);
            var log = new SqlConnectionStringBuilder(ShipWeightDatabase.LogConnStr);
            var system = new SqlConnectionStringBuilder(ShipWeightDatabase.SWSystemConnStr);
            // The log database is named after the project database with "_Log" added, while the
            // system catalog comes from SystemDatabase.
            Assert.Equal(new[] { "SW00_ProjectDB", "SW00_ProjectDB_Log", "SWSystem" }, new[] { project.InitialCatalog, log.InitialCatalog, system.InitialCatalog });
            Assert.Equal("127.0.0.1,1433", log.DataSource);
            Assert.False(log.IntegratedSecurity);
            Assert.Equal("Administrator", log.UserID);
            Assert.Equal("standin", log.Password);

            // Without the SQL user the log connection switches to integrated security and carries
            // no user id.
            ShipWeightDatabase.UseSQLUser = false;
            var windows = new SqlConnectionStringBuilder(ShipWeightDatabase.LogConnStr);
            Assert.True(windows.IntegratedSecurity);
            Assert.Equal("", windows.UserID);
        }

        // Keys read from the database and keys of imported records must match.
        [Fact]
        public void KeysOfRowsAndRecordsAgree()
        {
            var table = new DataTable();
            foreach (string column in new[] { "ProjectID", "WgtGrp", "ItemNo" })
                table.Columns.Add(column);
            // WgtGrp is null here, and the record below has no WgtGrp at all. Both keys must come
            // out as Project + "7", so a null or missing key field adds nothing to the key.
            DataRow row = table.Rows.Add(Project, DBNull.Value, "7");
            var record = new Dictionary<string, object> { { "ItemNo", "7" }, { "ProjectID", Project } };

            Assert.Equal(Project + "7", ShipWeightDatabase.MakeKey(row, ShipWeightDatabase.KeyFields));
            Assert.Equal(ShipWeightDatabase.MakeKey(row, ShipWeightDatabase.KeyFields), ShipWeightDatabase.MakeKey(record, ShipWeightDatabase.KeyFields));
        }

        [Fact]
        public void DuplicatesFollowTheKeyFields()
        {
            AddItem("110", "7", 1, 0, 0, 0);

            // With the default key fields (project, group, item), item 7 is a duplicate only in
            // group 110.
            Assert.True(ShipWeightDatabase.IsDuplicate("ITEM", "110", "7"));
            Assert.False(ShipWeightDatabase.IsDuplicate("ITEM", "200", "7"));

            ShipWeightDatabase.KeyFields = new List<string> { "ProjectID", "ItemNo" };   // "Use only 'ItemNo' as key"
            // Once the group is out of the key, item 7 in any group matches, but item 8 matches
            // nowhere.
            Assert.True(ShipWeightDatabase.IsDuplicate("ITEM", "200", "7"));
            Assert.False(ShipWeightDatabase.IsDuplicate("ITEM", "110", "8"));
        }

        [Fact]
        public void TotalsGiveTheCentreOfGravity()
        {
            AddItem("110", "1", 10, 1, 0, 2);
            AddItem("200", "2", 30, 5, -1, 4);

            Assert.True(ShipWeightDatabase.CalcData("ITEM", out decimal weight, out decimal momX, out decimal momY, out decimal momZ,
                out decimal lcg, out decimal tcg, out decimal vcg));
            // Weight 10 + 30 = 40. Moments are weight times position: X 10·1 + 30·5 = 160, Y 0 +
            // 30·(−1) = −30, Z 10·2 + 30·4 = 140. Each centre is its moment over the weight:
            // 160/40 = 4, −30/40 = −0.75, 140/40 = 3.5. Rounding to six places absorbs extra
            // digits left by the division.
            Assert.Equal(new[] { 40m, 160m, -30m, 140m, 4m, -0.75m, 3.5m },
                new[] { weight, momX, momY, momZ, lcg, tcg, vcg }.Select(v => Math.Round(v, 6)));
        }
    }
}
