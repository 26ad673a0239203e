/*
 * Checks ExportDetails on a table built in memory: every header and value is quoted, and fields
 * are separated by commas for CSV and tabs for Excel. A table with no columns and no rows is
 * refused with an exception.
 */
using System;
using System.Data;
using System.IO;
using LormeNix.ExportData;
using Xunit;

namespace Tests.ExportData
{
    public class ExportDetailsTests
    {
        static DataTable TwoItems()
        {
            var table = new DataTable("ITEM");
            table.Columns.Add("WgtGrp");
            table.Columns.Add("ItemNo");
            table.Rows.Add("100", "1");
            table.Rows.Add("200", "2");
            return table;
        }

        [Theory]
        [InlineData(Export.ExportFormat.CSV, ",")]
        [InlineData(Export.ExportFormat.Excel, "\t")]
        public void ExportDetails_writes_quoted_header_and_one_line_per_row(Export.ExportFormat format, string sep)
        {
            string file = Path.GetTempFileName();
            new Export().ExportDetails(TwoItems(), format, file);
            // Splitting on both line endings keeps the test independent of the newline the export
            // writes, and drops a trailing empty line.
            string[] lines = File.ReadAllText(file).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "\"WgtGrp\"" + sep + "\"ItemNo\"", "\"100\"" + sep + "\"1\"", "\"200\"" + sep + "\"2\"" }, lines);
        }

        [Fact]
        public void ExportDetails_refuses_an_empty_table()
        {
            // Assert.Throws needs exactly System.Exception, not a subclass.
            var ex = Assert.Throws<Exception>(() => new Export().ExportDetails(new DataTable(), Export.ExportFormat.CSV, Path.GetTempFileName()));
            Assert.Equal("There are no details to export.", ex.Message);
        }
    }
}
