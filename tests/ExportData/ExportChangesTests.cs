/*
 * Fills the log database with one changed item of each kind and checks the replication file that
 * ExportChanges writes. The file has a _CHECK_ section listing each item as group and number, then
 * a _SCRIPT_ section with one SQL statement per row, chosen by the Changes column. The expected
 * lines also show that quotes inside values are doubled, as in Bracket''s.
 */
using System.IO;
using LormeNix.ExportData;
using Xunit;

namespace Tests.ExportData
{
    public class ExportChangesTests
    {
        [Fact]
        public void ExportChanges_lists_the_items_and_writes_one_statement_per_change()
        {
            const string project = "XD-Changes";
            StandIn.Clear(project);
            string insert = "INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Description, C01, UniqueNo, EditUser, Changes) VALUES (@p0, @p1, '1', @p2, @p3, 7, 'editor', @p4)";
            // C01 is null for this row, so its UPDATE leaves C01 out.
            StandIn.Exec(StandIn.LogDb, insert, project, "XD-C1", "Plate", null, "Update");
            StandIn.Exec(StandIn.LogDb, insert, project, "XD-C2", "Bracket's", "A", "Insert");
            StandIn.Exec(StandIn.LogDb, insert, project, "XD-C3", "Pump", null, "Delete");
            string file = Path.GetTempFileName();

            // The query orders by WgtGrp, which fixes the order of both sections.
            new Export().ExportChanges(StandIn.OleDb(StandIn.LogDb),
                "SELECT ProjectID, WgtGrp, ItemNo, Description, C01, UniqueNo, EditUser, Changes FROM ITEM WHERE ProjectID = '" + project + "' ORDER BY WgtGrp", file);

            // empty values, UniqueNo and the ED*/CH* columns stay out; UPDATE leaves the key columns out of SET
            Assert.Equal(new[]
            {
                "_CHECK_", "XD-C1 - 1", "XD-C2 - 1", "XD-C3 - 1", "_SCRIPT_",
                "UPDATE ITEM SET ProjectID = 'XD-Changes', Description = 'Plate' WHERE WgtGrp ='XD-C1' AND ItemNo = '1'",
                "INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Description, C01) VALUES ('XD-Changes', 'XD-C2', '1', 'Bracket''s', 'A')",
                "DELETE FROM ITEM WHERE WgtGrp = 'XD-C3' AND ItemNo = '1'",
            }, File.ReadAllLines(file));
        }
    }
}
