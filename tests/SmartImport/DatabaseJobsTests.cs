using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SmartImport;
using SmartImport.Forms;
using Xunit;

namespace Tests.SmartImport
{
    // Database upkeep and code calculation from the window against the SQL Server stand-in; each
    // test reads the rows back.
    [Collection("SmartImport")]
    public class DatabaseJobsTests : IDisposable
    {
        const string Project = "Tests.Upkeep";
        readonly Window _window;
        ImportForm Form => _window.Form;

        public DatabaseJobsTests()
        {
            Window.MakeProject(Project,
                new object[] { "110", "1", "Bottom plating", 12500m, 1m, 45.5m, 0m, 0.8m, "" },
                new object[] { "200", "12", "Main engine", 48000m, 1m, 5.25m, 0m, 3.2m, "ER" },
                new object[] { "300", "A7", "Winch", 1750m, 2m, 2.4m, -3m, 9.5m, "ER" });
            Window.Sql("INSERT INTO ITEM_TEMP (ProjectID, WgtGrp, ItemNo, UniqueNo, Weight, LCG, C01) SELECT ProjectID, WgtGrp, ItemNo, -1, Weight, LCG, C01 FROM ITEM WHERE ProjectID = @p0", Project);
            Log("DELETE FROM ITEM WHERE ProjectID = @p0; INSERT INTO ITEM (ProjectID, WgtGrp, ItemNo, Changes) VALUES (@p0, '110', '1', 'Update')");
            _window = new Window(Project);
        }

        public void Dispose()
        {
            _window.Dispose();
            Window.DropProject(Project);
            Log("DELETE FROM ITEM WHERE ProjectID = @p0");
        }

        // Runs on the log database; the count of the project's items there.
        static int Log(string sql)
        {
            using (var conn = new SqlConnection(ShipWeightDatabase.LogConnStr))
            using (var cmd = new SqlCommand(sql + "; SELECT COUNT(*) FROM ITEM WHERE ProjectID = @p0", conn))
            {
                cmd.Parameters.AddWithValue("@p0", Project);
                conn.Open();
                return (int)cmd.ExecuteScalar();
            }
        }

        static int Count(string table) => Window.Rows("SELECT * FROM " + table + " WHERE ProjectID = @p0", Project).Rows.Count;

        // Each clean asks first: No keeps the rows, Yes deletes the project's rows of its table only.
        [Fact]
        public void CleanProjectLogAndPlaygroundAfterTheirConfirmation()
        {
            _window.Answer = DialogResult.No;
            _window.Click(Form.btnCleanDB);
            _window.Click(Form.btnCleanLog);
            _window.Click(Form.btnCleanPlay);
            Assert.Equal(new[] { 3, 1, 3 }, new[] { Count("ITEM"), Log(""), Count("ITEM_TEMP") });

            _window.Answer = DialogResult.Yes;
            _window.Click(Form.btnCleanLog);
            Assert.Equal(new[] { 3, 0, 3 }, new[] { Count("ITEM"), Log(""), Count("ITEM_TEMP") });
            _window.Click(Form.btnCleanPlay);
            Assert.Equal(new[] { 3, 0 }, new[] { Count("ITEM"), Count("ITEM_TEMP") });
            _window.Click(Form.btnCleanDB);
            Assert.Equal(0, Count("ITEM"));
            Assert.Equal(6, _window.Messages.Count);
        }

        [Fact]
        public void PadItemNoPadsTheNumericItemNumbers()
        {
            Form.padNo.Value = 4;
            _window.Click(Form.btnPad);
            Assert.Equal(new[] { "0001", "0012", "A7" },
                Window.Rows("SELECT ItemNo FROM ITEM WHERE ProjectID = @p0 ORDER BY WgtGrp", Project).Rows.Cast<DataRow>().Select(r => (string)r[0]));
        }

        // The code columns from CODETYPE.Calculate: a formula on the item's fields, or on the
        // fields of the code the item has (only items with such a code), in metres and tonnes for
        // SI, in feet and pounds for US; in ITEM and in the playground.
        [Theory]
        [InlineData(true, "C02: , 15.25, 12.4 C03: 12.5, 48, 3.5 C04: -91, -10.5, -4.8")]
        [InlineData(false, "C02: , 50.0328083989, 40.6824146982 C03: 27.5577827731, 105.8218858487, 7.7161791765 C04: -298.5564304462, -34.4488188976, -15.7480314961")]
        public void CalculateAllCodesInSiAndUsUnits(bool si, string expected)
        {
            // An operator right after another: the sign of a negative factor.
            Window.Sql("INSERT INTO CODETYPE (ProjectID, CodeType, Title, Calculate, Format) VALUES (@p0, 'C04', 'Mirrored', '=[LCG]*-2', '')", Project);
            (si ? Form.rbSI : Form.rbUS).Checked = true;
            _window.Click(Form.btnCalcCodes);

            foreach (string table in new[] { "ITEM", "ITEM_TEMP" })
            {
                DataRow[] rows = Window.Rows("SELECT C02, C03, C04 FROM " + table + " WHERE ProjectID = @p0 ORDER BY WgtGrp", Project).Rows.Cast<DataRow>().ToArray();
                string Column(int c) => string.Join(", ", rows.Select(r => r[c] is string v && v != "" ? decimal.Parse(v, CultureInfo.InvariantCulture).ToString("0.##########", CultureInfo.InvariantCulture) : ""));
                Assert.Equal(expected, "C02: " + Column(0) + " C03: " + Column(1) + " C04: " + Column(2));
            }
        }
    }
}
