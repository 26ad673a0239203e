/*
 * Tests ShipWeightService against the SW00_ProjectDB database on the server named by SQL_SERVER,
 * using one project id. The constructor deletes that project's report revisions and items before
 * each test. A new revision is added through the list returned by GetReportRevisions, stamped with
 * the project and report by SetProjectIDForNewRows, and written by SubmitChanges. A fresh service
 * then reads it back.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using WindowsFormsApp1.ShipWeight;
using Xunit;

namespace Tests.WindowsFormsApp1
{
    // Runs against the SQL Server stand-in (SQL_SERVER, set by start_standins) on its own project id.
    public class ShipWeightServiceTests
    {
        const string Database = "SW00_ProjectDB", Project = "Tests.WindowsFormsApp1";
        static readonly string Server = Environment.GetEnvironmentVariable("SQL_SERVER");

        public ShipWeightServiceTests()
        {
            // No Dispose removes the rows, so what the last test writes stays until the next
            // constructor runs.
            Sql("DELETE FROM ReportRevision WHERE ProjectID = @p; DELETE FROM ITEM WHERE ProjectID = @p");
        }

        static void Sql(string sql)
        {
            // Uses its own connection string, independent of ShipWeightService, and binds the
            // project to @p.
            using (var cn = new SqlConnection("Data Source=" + Server + ";Initial Catalog=" + Database + ";User ID=ShipWeight User;Password="))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@p", Project);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // A revision added as a grid bound to GetReportRevisions adds it.
        static ReportRevision AddRevision(ShipWeightService service, int reportID, string description)
        {
            // Adding to the bound list registers the revision with the service, so that the next
            // SubmitChanges saves it.
            var list = ((IListSource)service.GetReportRevisions(reportID, Project)).GetList();
            // ID is left unset. The test later finds it non-zero and equal to the saved row's id,
            // so saving writes the database's id back into this object.
            var rev = new ReportRevision { Date = new DateTime(2024, 5, 1), Descripton = description, StrRevision = "A" };
            list.Add(rev);
            return rev;
        }

        [Fact]
        public void Added_revisions_are_stamped_saved_and_read_back_per_report()
        {
            var service = new ShipWeightService(Server, Database);
            var first = AddRevision(service, 1, "first issue");
            service.SetProjectIDForNewRows(Project, 1);
            service.SubmitChanges();
            AddRevision(service, 2, "other report");
            service.SetProjectIDForNewRows(Project, 2);
            service.SubmitChanges();

            // A new service reads from the database rather than from pending objects, and only
            // report 1's revision is expected.
            var read = new ShipWeightService(Server, Database).GetReportRevisions(1, Project).ToList();
            var rev = Assert.Single(read);
            Assert.Equal(first.ID, rev.ID);
            Assert.NotEqual(0, rev.ID);
            // ProjectID comes back with trailing spaces, which TrimEnd removes before the
            // comparison.
            Assert.Equal(Project, rev.ProjectID.TrimEnd());
            Assert.Equal(1, rev.ReportDefinitionID);
            Assert.Equal(new DateTime(2024, 5, 1), rev.Date);
            Assert.Equal("first issue", rev.Descripton);
        }

        [Fact]
        public void RjectChanges_drops_pending_revisions_and_stays_on_the_service_database()
        {
            var service = new ShipWeightService(Server, Database);
            AddRevision(service, 3, "dropped");
            // The pending revision is discarded, so the submit below has nothing to write for
            // report 3.
            service.RjectChanges();
            service.SetProjectIDForNewRows(Project, 3);
            service.SubmitChanges();
            Assert.Empty(service.GetReportRevisions(3, Project));
        }

        [Fact]
        public void RunItemQuery_returns_the_first_column_as_text_with_null_as_empty()
        {
            Sql("INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Description) VALUES (@p, '100', '1', 'Deck'); " +
                "INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Description) VALUES (@p, '100', '2', NULL)");
            var items = new ShipWeightService(Server, Database)
                .RunItemQuery("SELECT Description FROM ITEM WHERE ProjectID = 'Tests.WindowsFormsApp1' ORDER BY ItemNo");
            Assert.Equal(new[] { "Deck", "" }, items);
        }
    }
}
