/*
 * Drives the Export tab of the import window through its controls and checks each exported file by
 * reading it back: CSV and fixed columns as text lines, .xls through NPOI, .xlsx through EPPlus,
 * and the three DDWS files as text. The constructor builds a project of three items, opens a
 * window on it and switches off the options that change values, so each test turns on only what it
 * checks. Each test maps the fields it needs, sets its options and calls Export, which writes into
 * a directory of its own. Dispose closes the window and deletes that directory. The Collection
 * attribute keeps these tests from running in parallel with the other tests of the SmartImport
 * collection.
 */
using System;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using OfficeOpenXml;
using SmartImport.Forms;
using Xunit;

namespace Tests.SmartImport
{
    // The item export of the Export tab, with the mapping of the Import tab, from the window
    // against the SQL Server stand-in; each test reads the written file back.
    [Collection("SmartImport")]
    public class ExportJobsTests : IDisposable
    {
        const string Project = "Tests.Export";
        /// <summary>
        /// xUnit makes a new instance for each test, and each instance takes a new GUID, so no two
        /// tests write into the same directory.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "si-export-" + Guid.NewGuid().ToString("N"));
        readonly Window _window;
        ImportForm Form => _window.Form;

        public ExportJobsTests()
        {
            Directory.CreateDirectory(_dir);
            // Each row holds WgtGrp, ItemNo, Description, UnitWeight, NoOff, LCG, TCG, a value no
            // test reads, and last the code that the DDWS test reads back as the room. Item 300
            // has NoOff 2 and a comma in its description.
            Window.MakeProject(Project,
                new object[] { "110", "1", "Bottom plating", 12500m, 1m, 45.5m, 0m, 0.8m, "" },
                new object[] { "200", "1", "Main engine", 48000m, 1m, 5.25m, 0m, 3.2m, "ER" },
                new object[] { "300", "1", "Mooring, winch", 1750m, 2m, 2.4m, -3m, 9.5m, "" });
            _window = new Window(Project);
            // Turns off coordinate transformation, separator replacement in numbers and text, and
            // the calculated weight column.
            Form.TransNoneRB.Checked = true;
            Form.ExportNumericalFieldReplacementCheckBox.Checked = Form.ExportTextFieldReplacementCheckBox.Checked = false;
            Form.expWeightCalcCol.Checked = false;
        }

        public void Dispose()
        {
            _window.Dispose();
            // Passing true deletes the exported files inside the directory as well.
            Directory.Delete(_dir, true);
        }

        // Sets the export of the Export tab, clicks Export and answers its message.
        string Export(RadioButton format, string file, string filter = null)
        {
            format.Checked = true;
            // A null filter unchecks the filter box and empties its text, so every item is
            // exported.
            Form.cbFilter.Checked = filter != null;
            Form.txtExpFilter.Text = filter ?? "";
            Form.txtExpName.Text = Path.Combine(_dir, file);
            _window.Click(Form.btnExport);
            // The name box is read after the click, so the caller opens the path the window wrote
            // to.
            return Form.txtExpName.Text;
        }

        /// <summary>
        /// Trims any surrounding quotes and parses with the invariant culture, so "45.5" gives
        /// 45.5m on any machine culture.
        /// </summary>
        static decimal Number(string s) => decimal.Parse(s.Trim('"'), CultureInfo.InvariantCulture);

        [Fact]
        public void ExportToCsvWritesTheMappedFieldsOfTheItems()
        {
            _window.Map("WgtGrp");
            _window.Map("ItemNo");
            _window.Map("Description");
            _window.Map("UnitWeight");
            _window.Map("LCG");
            Form.expWgtGrps.Checked = false;
            Form.CustomDelimiterExportTextBox.Text = ";";
            Form.ExportEncloseValuesWithQuotesMarksCheckBox.Checked = false;
            string file = Export(Form.rbExpCsv, "items.csv");

            Assert.Equal("Exported 3 items.", _window.Messages.Last());
            string[] lines = File.ReadAllLines(file);
            // Three items give one header line plus three rows.
            Assert.Equal(4, lines.Length);
            // The header lists the fields in the order they were mapped.
            Assert.Equal(new[] { "WgtGrp", "ItemNo", "Description", "UnitWeight", "LCG" }, lines[0].Split(';').Select(h => h.Trim('"')));
            string[] first = lines[1].Split(';');
            Assert.Equal(new[] { "110", "1", "Bottom plating" }, first.Take(3));
            Assert.Equal(12500m, Number(first[3]));
            Assert.Equal(45.5m, Number(first[4]));
        }

        // A [Skip] line keeps its place in the file; the lines after it keep their own multiplier,
        // quoting and separator replacement.
        [Fact]
        public void CsvKeepsSkipColumnsMultipliersQuotesAndReplacesTheSeparator()
        {
            _window.Map("Description");
            _window.Map("[Skip]");
            _window.Map("UnitWeight", "0.001");
            Form.expWgtGrps.Checked = false;
            Form.CustomDelimiterExportTextBox.Text = ",";
            Form.ExportEncloseValuesWithQuotesMarksCheckBox.Checked = true;
            Form.ExportTextFieldReplacementCheckBox.Checked = true;
            Form.ExportTextFieldReplacementTextBox.Text = " ";
            // The filter keeps only item 300, whose description "Mooring, winch" contains the
            // separator.
            string file = Export(Form.rbExpCsv, "skip.csv", "WgtGrp = '300'");

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(new[] { "\"Description\"", "\"[Skip]\"", "\"UnitWeight\"" }, lines[0].Split(','));
            // Trailing separators are trimmed before the split.
            string[] row = lines[1].TrimEnd(',').Split(',');
            // The comma is replaced by the single-space replacement text, next to the space
            // already there, which gives two spaces.
            Assert.Equal("\"Mooring  winch\"", row[0]);
            // The [Skip] column writes its own name as the value.
            Assert.Equal("\"[Skip]\"", row[1]);
            // The export divides by the mapping's multiplier: 1750 / 0.001 = 1750000.
            Assert.Equal(1750000m, Number(row[2]));
        }

        // Fixed columns: each field at its From..To columns, in any order of the lines, numbers
        // right-aligned; no sign indicator chosen (as the registry's defaults leave it).
        [Fact]
        public void ExportToFlatFilePlacesEachFieldInItsColumns()
        {
            // No delimiter selects fixed columns, placed by the From and To values passed to Map.
            Form.rbNoDelim.Checked = true;
            // Unchecks all eight sign indicator options, so no sign mark is added to the numbers.
            foreach (RadioButton indicator in new[] { Form.rbNone, Form.rbX, Form.rbY, Form.rbZ, Form.rbPNone, Form.rbPX, Form.rbPY, Form.rbPZ })
                indicator.Checked = false;
            _window.Map("WgtGrp", null, "5", "8");
            _window.Map("ItemNo", null, "1", "3");
            _window.Map("Weight", null, "10", "17");
            Form.expWgtGrps.Checked = false;
            string file = Export(Form.rbExpFlat, "items.txt", "WgtGrp = '200'");

            // For item 200, ItemNo "1" is left-aligned in columns 1-3 and WgtGrp "200" fills 5-7,
            // with 8 blank. Weight 48000 (UnitWeight 48000 × NoOff 1) is right-aligned in the
            // eight columns 10-17, after three spaces.
            Assert.Equal(new[] { "1   200     48000" }, File.ReadAllLines(file));
        }

        [Fact]
        public void ExportToXlsWritesNumbersAsNumbers()
        {
            _window.Map("WgtGrp");
            _window.Map("Weight");
            Form.expWgtGrps.Checked = false;
            string file = Export(Form.rbExpXls, "items.xls");

            using (var stream = File.OpenRead(file))
            {
                // NPOI indexes sheets, rows and cells from zero, so row 0 is the header and cell 1
                // is the second mapped field.
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal("Weight [kg]", sheet.GetRow(0).GetCell(1).StringCellValue);
                // Row 2 is the second item, 200, and its weight is stored as a numeric cell.
                Assert.Equal(48000, sheet.GetRow(2).GetCell(1).NumericCellValue);
                // LastRowNum is the zero-based index of the last row: one header plus three items.
                Assert.Equal(3, sheet.LastRowNum);
            }
        }

        // The calculated weight column follows UnitWeight: the product of the weight factors of the row.
        [Fact]
        public void ExportToXlsxAddsTheCalculatedWeight()
        {
            _window.Map("WgtGrp");
            _window.Map("UnitWeight");
            _window.Map("NoOff");
            Form.expWgtGrps.Checked = false;
            Form.expWeightCalcCol.Checked = true;
            Form.expWeightName.Text = "Calc. weight";
            string file = Export(Form.rbExpXlsx, "items.xlsx", "WgtGrp = '300'");

            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                // The calculated column goes right after UnitWeight, in column 3, which pushes
                // NoOff to column 4.
                Assert.Equal("Calc. weight", sheet.Cells[1, 3].Value);
                Assert.Equal(1750d, sheet.Cells[2, 2].Value);
                // The column holds a formula: UnitWeight B2 times NoOff D2, which is 1750 × 2 for
                // item 300.
                Assert.Equal("=B2*D2", sheet.Cells[2, 3].Formula);
                Assert.Equal(2d, sheet.Cells[2, 4].Value);
            }
        }

        [Fact]
        public void ExportToXlsxPerWeightGroupWritesOneSheetEach()
        {
            _window.Map("WgtGrp");
            _window.Map("ItemNo");
            Form.expWgtGrps.Checked = true;
            Form.expWeightCalcCol.Checked = false;
            string file = Export(Form.rbExpXlsx, "groups.xlsx", "WgtGrp <> '110'");

            // The filter drops item 110, which leaves two items, one in each of two groups.
            Assert.Equal("Exported 2 items.", _window.Messages.Last());
            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                // Sheet order isn't checked, so the names are sorted before they are compared.
                Assert.Equal(new[] { "200", "300" }, package.Workbook.Worksheets.Select(w => w.Name).OrderBy(n => n));
                Assert.Equal("200", package.Workbook.Worksheets["200"].Cells[2, 1].Value);
            }
        }

        // Export units and the inverse of the mapping's coordinate transformation.
        [Fact]
        public void ExportConvertsUnitsAndTransformsCoordinates()
        {
            _window.Map("Weight");
            _window.Map("LCG");
            _window.Map("TCG");
            Form.expWgtGrps.Checked = false;
            Form.CustomDelimiterExportTextBox.Text = ";";
            Form.ExportEncloseValuesWithQuotesMarksCheckBox.Checked = false;
            Form.exportLengthUnitComboBox.Text = "Millimeters";
            Form.exportMassUnitComboBox.Text = "Metric tons";
            // Shifts by 10 in X only, with every rotation at zero. exportTransformationCB makes
            // the export apply the inverse.
            Form.TransRegRB.Checked = true;
            Form.Trans_DX.Text = "10";
            Form.Trans_DY.Text = "0";
            Form.Trans_DZ.Text = "0";
            Form.Trans_RotX.Text = Form.Trans_RotY.Text = Form.Trans_RotZ.Text = "0";
            Form.exportTransformationCB.Checked = true;
            string file = Export(Form.rbExpCsv, "units.csv", "WgtGrp = '300'");

            string[] row = File.ReadAllLines(file)[1].TrimEnd(';').Split(';');
            // Item 300 weighs 1750 × 2 = 3500 kg, which is written as 3.5 t.
            Assert.Equal(3.5m, Number(row[0]));
            // LCG 2.4 m becomes 2400 mm, and the inverse shift takes off the 10, leaving 2390.
            Assert.Equal(2400m - 10m, Number(row[1]));
            Assert.Equal(-3000m, Number(row[2]));
        }

        // DDWS: the items with the compartment code, the compartments (codes of that type) with
        // their deck area, and the frame spacing from the first (aft, lettered) to the last frame.
        [Fact]
        public void DdwsExportWritesItemsCompartmentsAndFrameSpacing()
        {
            // These general export options are set only to fix their state, because the DDWS
            // export writes its three text files from its own boxes and button.
            Form.expWgtGrps.Checked = true;
            Form.rbExpXlsx.Checked = true;
            Form.CustomDelimiterExportTextBox.Text = ";";
            Form.ExportEncloseValuesWithQuotesMarksCheckBox.Checked = false;
            Form.DDWSExportCompartmentCodeComboBox.Text = "C01";
            Form.DDWSExportUnitsCodeComboBox.Text = "";
            Form.DDWSExportNotesCodeComboBox.Text = "";
            Form.DDWSExportFilterCheckBox.Checked = true;
            // The filter drops group 110, which leaves items 200 and 300.
            Form.DDWSExportFilterTextBox.Text = "WgtGrp not like '1%'";
            Form.DDWSExportFirstFrameComboBox.Text = "B";
            Form.DDWSExportLastFrameComboBox.Text = "2";
            Form.DDWSItemExportFileTextBox.Text = Path.Combine(_dir, "items.csv");
            Form.DDWSCompartmentsExportFileTextBox.Text = Path.Combine(_dir, "rooms.csv");
            Form.DDWSFrameSpacingExportFileTextBox.Text = Path.Combine(_dir, "frames.csv");
            _window.Click(Form.DDWSExportButton);

            // The carriage returns are removed so the check doesn't depend on the line ending.
            Assert.Equal("Exported 2 items.\nExported 1 codes.\nExported 5 frame spacings", _window.Messages.Last().Replace("\r", ""));
            string[] items = File.ReadAllLines(Form.DDWSItemExportFileTextBox.Text);
            // The header is quoted even though enclosing is off; the data rows start unquoted.
            Assert.Equal("\"WgtGrp\";\"Room\";\"Description\";\"Units\";\"UnitWeight\";\"LCG\";\"TCG\";\"VCG\";\"NoOff\";\"Notes\"", items[0]);
            // Single fails if the engine's row is missing or written twice.
            string[] engine = items.Single(l => l.StartsWith("200;")).Split(';');
            // With the units code empty, the Units column holds "each".
            Assert.Equal(new[] { "200", "ER", "Main engine", "each" }, engine.Take(4));
            Assert.Equal(48000m, Number(engine[4]));
            string[] room = File.ReadAllLines(Form.DDWSCompartmentsExportFileTextBox.Text)[1].Split(';');
            Assert.Equal(new[] { "ER", "Engine room" }, room.Take(2));
            Assert.Equal(240m, Number(room[8]));
            // The frames run from B back through A, 0 and 1 to 2, numbered in that order. The
            // spacing changes from 0.6 to 0.7 at frame 0.
            Assert.Equal(new[] { "Order;Identification;Spacing", "1;B;0.6", "2;A;0.6", "3;0;0.7", "4;1;0.7", "5;2;0.7" },
                File.ReadAllLines(Form.DDWSFrameSpacingExportFileTextBox.Text));
        }
    }
}
