/*
 * Tests of the Import tab's mapping definition, each run in the main window on a project of its
 * own: the list editor's buttons, saving and reopening definition files in the XML and older
 * line-based forms, and the Excel assistant's sheet choice, preview and suggested mapping. The
 * constructor makes a fresh folder and project before opening the window on that project, and
 * Dispose closes the window, drops the project and deletes the folder. Assertions read the list
 * back through Lines, one text per mapping line, so a whole list can be compared at once.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using SmartImport.Format_Settings;
using SmartImport.Forms;
using Xunit;
using Header = SmartImport.Format_Settings.MappingView.Header;

namespace Tests.SmartImport
{
    // The mapping definition of the Import tab: its editor, its files, and the Excel import
    // assistant that suggests it, from the window against the SQL Server stand-in.
    [Collection("SmartImport")]
    public class MappingJobsTests : IDisposable
    {
        const string Project = "Tests.Mapping";
        /// <summary>
        /// A GUID in the name keeps separate runs apart; Dispose deletes the folder with every file
        /// the tests wrote into it.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "si-mapping-" + Guid.NewGuid().ToString("N"));
        readonly Window _window;
        ImportForm Form => _window.Form;

        public MappingJobsTests()
        {
            Directory.CreateDirectory(_dir);
            Window.MakeProject(Project);
            _window = new Window(Project);
        }

        public void Dispose()
        {
            _window.Dispose();
            Window.DropProject(Project);
            Directory.Delete(_dir, true);
        }

        // The lines of the list: each "field" or "field:header=value" for the given headers.
        string[] Lines(params Header[] headers) =>
            Enumerable.Range(0, MappingView.Instance(Form).ItemCount()).Select(i => MappingView.Instance(Form)[i])
                .Select(m => string.Join(" ", new[] { m[Header.DatabaseField] }.Concat(headers.Select(h => h + "=" + m[h])))).ToArray();

        /// <summary>
        /// Selects only the row at the given zero-based index, clearing every other; DoEvents pumps
        /// pending messages so the form has handled the new selection before the test reads
        /// linkSWField or clicks a button.
        /// </summary>
        void Select(int line)
        {
            foreach (ListViewItem item in Form.listView1.Items)
                item.Selected = item.Index == line;
            Application.DoEvents();
        }

        // The definition file chosen in the Open or Save As dialog.
        void Open(string file)
        {
            // New comes first because the tests expect the list to hold only the opened file's
            // lines, even after earlier lines were mapped.
            _window.Click(Form.btnNew);
            Form.SWIFileDialog.FileName = file;
            // The FileOk handler is called directly with fresh CancelEventArgs, as the dialog
            // would call it, so no dialog is shown.
            _window.Call("openFileDialog2_FileOk", Form.SWIFileDialog, new CancelEventArgs());
        }

        [Fact]
        public void EditTheMappingLinesAndSaveThemAsADefinition()
        {
            _window.Map("WgtGrp");
            _window.Map("ItemNo");
            _window.Map("Weight", "1000");
            _window.Map("WgtGrp");          // a field already mapped is not added twice
            Select(1);
            Assert.Equal("ItemNo", Form.linkSWField.Text);
            Form.linkSWField.Text = "Description";
            _window.Click(Form.btnEdit);
            Select(2);
            _window.Click(Form.btnUp);
            Select(0);
            _window.Click(Form.button7);
            Assert.Equal(new[] { "Weight Multiplier=1000", "Description Multiplier=-" }, Lines(Header.Multiplier));

            string file = Path.Combine(_dir, "items.swi");
            Form.saveFileDialog1.FileName = file;
            // The save writes to the chosen name with ".xml" added, which is why the file is read
            // back as file + ".xml".
            _window.Call("saveFileDialog1_FileOk", Form.saveFileDialog1, new CancelEventArgs());
            Assert.Equal(new[] { "Weight", "Description" },
                XDocument.Load(file + ".xml").Descendants("Field").Select(f => (string)f.Attribute("Database_Field")));

            Open(file + ".xml");
            Assert.Equal(new[] { "Weight Multiplier=1000", "Description Multiplier=-" }, Lines(Header.Multiplier));
            // After the reopen, Save needs no dialog and rewrites that same file, now with Weight,
            // Description and LCG.
            _window.Map("LCG");
            _window.Click(Form.btnSave);
            Assert.Equal(3, XDocument.Load(file + ".xml").Descendants("Field").Count());
        }

        // The line-based definitions before the XML one: without version line (no limits),
        // "Ver8.0" (with limits) and "Ver12.0" (with limits and titles).
        [Theory]
        [InlineData("", " - | - ")]
        [InlineData("Ver8.0\n", "0|1000")]
        [InlineData("Ver12.0\n", "0|1000")]
        public void OpenOlderDefinitions(string version, string limits)
        {
            // With no version line, " - | - " gives Minimum " - "; otherwise "0|1000" gives 0 and
            // 1000.
            string[] minMax = limits.Split('|');
            // One record per field: from and to columns, field, " - ", decimals, then the field
            // again as its title for Ver12.0, then minimum and maximum for either version. For
            // Ver8.0 and ItemNo that is 1, 3, ItemNo, " - ", " - ", 0, 1000.
            string record(string from, string to, string field, string decimals) =>
                string.Join("\n", new[] { from, to, field, " - ", decimals }
                    .Concat(version == "Ver12.0\n" ? new[] { field } : new string[0])
                    .Concat(version != "" ? minMax : new string[0])) + "\n";
            string file = Path.Combine(_dir, "old.swi");
            File.WriteAllText(file, version + record("1", "3", "ItemNo", " - ") + record("10", "17", "Weight", "2"));
            Open(file);

            // The records carry no field type, so Text for ItemNo and Number for Weight must come
            // from the fields themselves.
            Assert.Equal(new[] { "ItemNo Start=1 ToColumn=3 Decimals= -  FieldType=Text Minimum=" + minMax[0],
                                 "Weight Start=10 ToColumn=17 Decimals=2 FieldType=Number Minimum=" + minMax[0] },
                Lines(Header.Start, Header.ToColumn, Header.Decimals, Header.FieldType, Header.Minimum));
        }

        // The Excel import assistant: the file's sheets, the preview of the chosen one, the
        // mapping suggested from its headers, and a new custom field for a header left over;
        // .xlsx through OpenXml, .xls through Excel.
        [Theory]
        [InlineData("items.xlsx")]
        [InlineData("items.xls")]
        public void AssistantSuggestsTheMappingAndAddsACustomField(string name)
        {
            string file = Path.Combine(_dir, name);
            NPOI.SS.UserModel.IWorkbook book = name.EndsWith(".xls")
                ? (NPOI.SS.UserModel.IWorkbook)new NPOI.HSSF.UserModel.HSSFWorkbook() : new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = book.CreateSheet("Items");
            string[] headers = { "Weight Group", "ItemNo", "Description", "Weight", "LCG", "Paint" };
            var top = sheet.CreateRow(0);
            for (int c = 0; c < headers.Length; c++)
                top.CreateCell(c).SetCellValue(headers[c]);
            // Only cells 0 and 3 of the data row are set, so the preview has one row with gaps.
            var row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue("110");
            row.CreateCell(3).SetCellValue(12.5);
            using (var stream = File.Create(file))
                book.Write(stream);

            Form.openFileDialog1.FileName = file;
            _window.Call("openFileDialog1_FileOk", Form.openFileDialog1, new CancelEventArgs());
            Assert.Equal(new[] { "Items" }, Form.tcSheets.TabPages.Cast<TabPage>().Select(p => p.Text));
            // Leaves out the grid's blank new-row line when users may add rows, so only the one
            // data row counts.
            Assert.Equal(1, Form.excelImportDataGridView.RowCount - (Form.excelImportDataGridView.AllowUserToAddRows ? 1 : 0));
            _window.Click(Form.bSelectSheet);
            // "Weight Group" maps to WgtGrp and "Weight" to UnitWeight; "Paint" matches no field
            // and stays [Skip].
            Assert.Equal(new[] { "WgtGrp", "ItemNo", "Description", "UnitWeight", "LCG", "[Skip]" }, Lines());
            // A mapped header, when chosen, shows its field and keeps it.
            Form.lbHeaders.SelectedIndex = 1;
            Assert.Equal("ItemNo", Form.lbDatabase.SelectedItem);
            Assert.Equal("ItemNo", Lines()[1]);

            // The click runs the custom-field dialog modally, and its message loop still fires
            // this timer; the tick stops the timer before accepting, so the dialog is accepted
            // only once.
            var dialogs = new Timer { Interval = 50 };
            dialogs.Tick += delegate
            {
                var dialog = Application.OpenForms.OfType<CDDialog>().FirstOrDefault(f => f.Visible);
                if (dialog != null) { dialogs.Stop(); dialog.AcceptButton.PerformClick(); }
            };
            dialogs.Start();
            // Header 5 is "Paint", the one left at [Skip].
            Form.lbHeaders.SelectedIndex = 5;
            _window.Click(Form.bAddCustom);
            dialogs.Dispose();
            // Paint becomes custom field C04 with its header as the title, and that title is
            // stored in CODETYPE.
            Assert.Equal("C04 FieldTitle=Paint", Lines(Header.FieldTitle)[5]);
            Assert.Equal("Paint", Window.Rows("SELECT Title FROM CODETYPE WHERE ProjectID = @p0 AND CodeType = 'C04'", Project).Rows[0][0]);
        }

        // Another sheet chosen in the sheet tabs: the preview shows its columns.
        [Fact]
        public void AssistantPreviewShowsTheChosenSheet()
        {
            string file = Path.Combine(_dir, "sheets.xlsx");
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            // "Notes" is sheet 0, so a preview of the first sheet would show "Read me" instead of
            // the Hull headers.
            book.CreateSheet("Notes").CreateRow(0).CreateCell(0).SetCellValue("Read me");
            var top = book.CreateSheet("Hull").CreateRow(0);
            string[] headers = { "Wgt Grp", "Desc", "Mass" };
            for (int c = 0; c < headers.Length; c++)
                top.CreateCell(c).SetCellValue(headers[c]);
            using (var stream = File.Create(file))
                book.Write(stream);

            Form.openFileDialog1.FileName = file;
            _window.Call("openFileDialog1_FileOk", Form.openFileDialog1, new CancelEventArgs());
            Form.tcSheets.SelectedIndex = 1;
            _window.Click(Form.bSelectSheet);
            // Only the first three columns are compared, the three headers written on Hull.
            Assert.Equal(headers, Form.excelImportDataGridView.Columns.Cast<DataGridViewColumn>().Take(3).Select(c => c.HeaderText));
        }
    }
}
