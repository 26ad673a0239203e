/*
 * Exports log changes to a replication file, applies the file to the project database with
 * ImportScript, and checks both the items and the conflict log. All three kinds of change take
 * effect: XD-I1 gets its new description, XD-I2 is added, and XD-I3 is removed.
 */
using System.IO;
using System.Linq;
using LormeNix.ExportData;
using Xunit;

namespace Tests.ExportData
{
    public class ImportScriptTests
    {
        [Fact]
        public void ImportScript_applies_a_replication_file_without_conflicts()
        {
            const string project = "XD-Import";
            StandIn.Clear(project);
            string item = "INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Description, RegDate) VALUES (@p0, @p1, '1', @p2, '2024-01-01 08:00:00')";
            StandIn.Exec(StandIn.ProjectDb, item, project, "XD-I1", "Old");
            StandIn.Exec(StandIn.ProjectDb, item, project, "XD-I3", "Gone");
            string change = "INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Description, Changes) VALUES (@p0, @p1, '1', @p2, @p3)";
            StandIn.Exec(StandIn.LogDb, change, project, "XD-I1", "New", "Update");
            StandIn.Exec(StandIn.LogDb, change, project, "XD-I2", "Added", "Insert");
            StandIn.Exec(StandIn.LogDb, change, project, "XD-I3", "Gone", "Delete");
            // A fixed name is used because the log file's name is built from it, as the last
            // assertion shows.
            string file = Path.Combine(Path.GetTempPath(), "XD-Import.rep");
            var export = new Export();
            export.ExportChanges(StandIn.OleDb(StandIn.LogDb), "SELECT * FROM ITEM WHERE ProjectID = '" + project + "'", file);

            export.ImportScript(StandIn.OleDb(StandIn.ProjectDb), "2024-06-01", file, StandIn.OleDb(StandIn.ProjectDb));

            var items = StandIn.Rows(StandIn.ProjectDb, "SELECT WgtGrp, Description FROM ITEM WHERE ProjectID = @p0 ORDER BY WgtGrp", project);
            Assert.Equal(new[] { "XD-I1 New", "XD-I2 Added" }, items.Select(r => r[0] + " " + r[1]));
            // The log holds only its heading when no item is in conflict.
            Assert.Equal(new[] { "Items in conflict:" }, File.ReadAllLines(Path.Combine(Path.GetTempPath(), "XD-Import_Log.txt")));
        }
    }
}
