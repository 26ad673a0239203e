using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartImport;
using SmartImport.Format_Settings;
using SmartImport.Forms;

namespace Tests.SmartImport
{
    // The main window (Window) on a project of the import tests' own, with the import options set
    // to one known state; files and mappings are made in a folder of their own.
    public class ImportScene : IDisposable
    {
        public const string Project = "Tests.Import";
        public const string Database = "SW00_ProjectDB";

        readonly Window _window;
        public ImportForm Form => _window.Form;
        public List<string> Messages => _window.Messages;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "si-import-" + Guid.NewGuid().ToString("N"));

        public ImportScene()
        {
            Directory.CreateDirectory(Dir);
            Window.MakeProject(Project);
            Sql(Database + "_Log", "DELETE FROM ITEM WHERE ProjectID = @p0");
            // The program's state of a new start, which earlier tests' imports changed.
            Util.ShipConstructorImport = Util.CreoImport = false;
            Util.GUIDField = "ItemNo";
            _window = new Window(Project);

            Form.rbShipConstructor.Checked = Form.rbCreo.Checked = Form.rbFulcrumXML.Checked = false;
            Form.rbExcel.Checked = true;
            Form.nudHeaderRows.Value = 1;
            Form.cbReplaceExisting.Checked = true;
            Form.cbNoLimits.Checked = true;
            Form.cbLog.Checked = Form.cbBatch.Checked = Form.cbAutoItem.Checked = Form.cbAutoPad.Checked = false;
            Form.BatchSize.Text = "1000";
            Form.cbTrim.Checked = true;
            Form.PreViewImport.Checked = Form.deductEnable.Checked = Form.symmetricTCG.Checked = false;
            Form.SentinelComboBox.Text = "";
            Form.TransNoneRB.Checked = true;
            Form.SFICB.Checked = Form.cbAllSheets.Checked = Form.MiberixCB.Checked = false;
            Form.updateWorkBreakdownStructureCheckBox.Checked = Form.DoNotUpdateWeightGroupCheckBox.Checked = false;
            Form.NonExistingWeightGroupsCheckBox.Checked = true;
            Form.importUseProjectUnitsCheckBox.Checked = true;
        }

        public void Dispose()
        {
            _window.Dispose();
            Directory.Delete(Dir, true);
        }

        public static void Sql(string database, string sql, params object[] values)
        {
            using (var conn = new SqlConnection(ConnStr(database)))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@p0", Project);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + (i + 1), values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static string ConnStr(string database)
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = Environment.GetEnvironmentVariable("SQL_SERVER"),
                InitialCatalog = database,
                UserID = "Administrator",
                Password = "standin",
            }.ConnectionString;
        }

        // The project's rows of a table as "col=value" texts per row, ordered by weight group and
        // item number; numbers are rounded to 3 decimals.
        public static List<string> Rows(string columns, string table = "ITEM", string database = Database)
        {
            var rows = new List<string>();
            using (var conn = new SqlConnection(ConnStr(database)))
            using (var cmd = new SqlCommand("SELECT " + columns + " FROM " + table + " WHERE ProjectID = @p0 ORDER BY WgtGrp, ItemNo", conn))
            {
                cmd.Parameters.AddWithValue("@p0", Project);
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var cells = new List<string>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            object v = reader.GetValue(i);
                            cells.Add(v is decimal || v is double ? Math.Round(Convert.ToDecimal(v), 3).ToString("0.###", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(v));
                        }
                        rows.Add(string.Join(" ", cells));
                    }
                }
            }
            return rows;
        }

        public string File(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        // A workbook of one sheet "Items" (.xls through HSSF, else .xlsx): numbers as numbers, text
        // starting with '=' as a formula, other text as text.
        public string Workbook(string name, params object[][] rows)
        {
            string path = Path.Combine(Dir, name);
            NPOI.SS.UserModel.IWorkbook book = name.EndsWith(".xls", StringComparison.OrdinalIgnoreCase)
                ? (NPOI.SS.UserModel.IWorkbook)new NPOI.HSSF.UserModel.HSSFWorkbook() : new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Items");
            for (int r = 0; r < rows.Length; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    object v = rows[r][c];
                    if (v is string text && text.StartsWith("="))
                        row.CreateCell(c).SetCellFormula(text.Substring(1));
                    else if (v is string)
                        row.CreateCell(c).SetCellValue((string)v);
                    else
                        row.CreateCell(c).SetCellValue(Convert.ToDouble(v));
                }
            }
            using (var stream = System.IO.File.Create(path))
                book.Write(stream);
            return path;
        }

        // The file chosen with the Import tab's Browse...: a workbook's sheets are listed and the
        // first one chosen.
        public void Browse(string path)
        {
            Form.openFileDialog1.FileName = path;
            Call("openFileDialog1_FileOk");
        }

        // A tab-delimited file of the given lines (the first the header), chosen for the import.
        public void Tab(params string[] lines)
        {
            Form.rbTabDelim.Checked = true;
            Browse(File("items" + Guid.NewGuid().ToString("N") + ".txt", string.Join("\n", lines) + "\n"));
        }

        // A mapping definition as "Open definition..." loads it: one line per file column, each
        // "Field" or "Field Attribute='value' ..." (Minimum, Maximum, Multiplier, From_Column...).
        public void Map(params string[] fields)
        {
            string lines = string.Concat(fields.Select(f =>
            {
                int space = f.IndexOf(' ');
                return space < 0 ? "<Field Database_Field='" + f + "'/>"
                    : "<Field Database_Field='" + f.Substring(0, space) + "'" + f.Substring(space) + "/>";
            }));
            // As SWIMaker.Open does it around its file dialog.
            Form.SWIFileDialog.FileName = File("mapping.swi.xml", "<Options><Fields>" + lines + "</Fields></Options>");
            MappingView.Instance(Form).Clear();
            Call("openFileDialog2_FileOk");
            XmlFieldMapping.ReMap(Form);
        }

        // Clicks the button as the user does; the preview of an import, if it asks, is answered
        // with Import or Cancel.
        public void Click(Button button, bool acceptPreview = true)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form preview = Application.OpenForms.OfType<global::SmartImport.Importer.PreviewForm>().FirstOrDefault(f => f.Visible && f.Modal);
                if (preview != null)
                    (acceptPreview ? preview.AcceptButton : preview.CancelButton).PerformClick();
            };
            timer.Start();
            try
            {
                _window.Click(button);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        public void Call(string handler)
        {
            _window.Call(handler, Form, new System.ComponentModel.CancelEventArgs());
        }
    }
}
