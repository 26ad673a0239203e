/*
 * Inserts two items for a test project and checks that ExportToFile writes only the given number
 * of leading query columns, each quoted. The separator is chosen by the file type name.
 */
using System;
using System.IO;
using LormeNix.ExportData;
using Xunit;

namespace Tests.ExportData
{
    public class ExportToFileTests
    {
        [Theory]
        [InlineData("CSV", ",")]
        [InlineData("TAB", "\t")]
        public void ExportToFile_writes_the_first_columns_of_the_query(string fileType, string sep)
        {
            const string project = "XD-ToFile";
            StandIn.Clear(project);
            StandIn.Exec(StandIn.ProjectDb, "INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Description, Weight) VALUES (@p0, '100', '1', 'Plate', 12.5)", project);
            StandIn.Exec(StandIn.ProjectDb, "INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Description, Weight) VALUES (@p0, '200', '2', 'Pump', 3)", project);
            string file = Path.GetTempFileName();

            // With a count of 3, Description, the fourth selected column, is left out.
            new Export().ExportToFile(StandIn.OleDb(StandIn.ProjectDb),
                "SELECT WgtGrp, ItemNo, Weight, Description FROM ITEM WHERE ProjectID = '" + project + "' ORDER BY WgtGrp", 3, fileType, file);

            string[] lines = File.ReadAllText(file).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[]
            {
                string.Join(sep, "\"WgtGrp\"", "\"ItemNo\"", "\"Weight\""),
                string.Join(sep, "\"100\"", "\"1\"", "\"12.50000000000000\""),
                string.Join(sep, "\"200\"", "\"2\"", "\"3.00000000000000\""),
            }, lines);
        }
    }
}
