/*
 * Exports a project's items, compartment codes and frame spacings from the ShipWeight SQL database
 * to three delimited files chosen on the import form, all started by the constructor. The item and
 * code exports each build a column list and a map of extra output columns that hold default or
 * computed values. Both then go through StreamExport, which counts the matching rows, runs the
 * SELECT built by GetQuery and hands the reader to a CSV exporter. The frame spacing export turns
 * the form's first and last frame into an integer range and writes one row per frame. The form is
 * held in a static field that every instance method reads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartImport.Forms;
using SmartImport.Format_Settings;

namespace SmartImport.Exporters
{
    public class DDWSExport
    {
        /// <summary>
        /// Shared by all instances; each new DDWSExport replaces it, and the instance methods read
        /// the form's controls through it.
        /// </summary>
        static ImportForm _form;
        /// <summary>
        /// Assigned by StreamExport's using block, so after an export finishes it holds a disposed
        /// connection.
        /// </summary>
        public static SqlConnection Conn;

        /// <summary>
        /// Runs the item export, then the code export, then the frame spacing export, and reports
        /// the counts in a message box. Only the item result decides between success and failure. A
        /// failed code export only changes the message, and the frame spacing result is not
        /// checked, although its count is shown.
        /// </summary>
        public DDWSExport(ImportForm form)
        {
            _form = form;
            string itemFilter = "";
            // Filters are SQL fragments that end in " AND " so that GetQuery can append the
            // ProjectID condition. The user's filter text goes in as typed. An unchecked box or
            // empty text leaves the filter empty, which gives just WHERE ProjectID='...'.
            if (_form.DDWSExportFilterCheckBox.Checked && _form.DDWSExportFilterTextBox.Text != "")
            {
                itemFilter = _form.DDWSExportFilterTextBox.Text + " AND ";
            }

            // The chosen compartment code type becomes a quoted string literal, with its quotes
            // doubled by EscapeSqlLiteral.
            string codeFilter = "CodeType='"+EscapeSqlLiteral(_form.DDWSExportCompartmentCodeComboBox.Text)+"' AND ";

            Cursor.Current = Cursors.WaitCursor;

            int itemNumExported;
            int codeNumExported;

            bool itemExportSuccess = ExportItems(itemFilter, out itemNumExported);
            bool codeExportSuccess = ExportCodes(codeFilter, out codeNumExported);
            string frameString = ShipWeightDatabase.GetFrameString();
            int frameSpacingNumExported;
            ExportFrameSpacing(frameString, out frameSpacingNumExported);

            Cursor.Current = Cursors.Default;

            if (itemExportSuccess && codeExportSuccess)
            {
                MessageBox.Show(string.Format("Exported {0} items.{1}Exported {2} codes.{1}Exported {3} frame spacings", itemNumExported, Environment.NewLine, codeNumExported, frameSpacingNumExported), "Export project", MessageBoxButtons.OK);
                GUIOutput.Log(form, "Export done.", true);
            }
            else if (itemExportSuccess)
            {
                MessageBox.Show(string.Format("Exported {0} items.{1}No codes exported", itemNumExported, Environment.NewLine, codeNumExported), "Export project", MessageBoxButtons.OK);
                GUIOutput.Log(form, "Export done.", true);
            }
            else
            {
                MessageBox.Show("Export failed.", "Export failure");
                GUIOutput.Log(form, "Export failed.", true);
            }
           
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal; for example, a'b
        /// becomes a''b.
        /// </summary>
        static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// The filter must be empty or end with a joining keyword such as " AND ", because the
        /// project condition is appended right after it. For example, filter "X=1 AND " on table
        /// ITEM gives SELECT cols FROM ITEM WHERE X=1 AND ProjectID='name'.
        /// </summary>
        public static string GetQuery(string dbTable, string columns, string filter)
        {
            string sqlFormulate = "SELECT " + columns +
                   $" FROM {dbTable} WHERE {filter} ProjectID='{EscapeSqlLiteral(ImportForm.sProName)}'";

            return sqlFormulate;
        }


        /// <summary>
        /// Joins the names with commas and trims the trailing comma. An empty array yields "",
        /// which both callers treat as failure.
        /// </summary>
        static string MakeSelectCols(string[] colArray)
        {
            string buffer = "";
            for (int i = 0; i < colArray.Length; i++)
            {
                buffer += colArray[i] + ",";
            }

            buffer = buffer.TrimEnd(',');

            return buffer;
        }

        /// <summary>
        /// Selects the fixed item columns plus the compartment, units and notes columns chosen on
        /// the form. When units or notes is left empty, that column is not selected and a default
        /// value is registered instead. Its key is selectCols.Count + defaultValues.Count, which is
        /// the position the default takes in the combined output order.
        /// </summary>
        public bool ExportItems(string filter, out int numExported)
        {
            numExported = 0;

            Dictionary<int, ExportClass.DefaultValue> defaultValues = new Dictionary<int, ExportClass.DefaultValue>();

            List<string> selectCols = new List<string>();
            selectCols.Add("WgtGrp");
            selectCols.Add(_form.DDWSExportCompartmentCodeComboBox.Text);
            selectCols.Add("Description");
            string unitsCode = _form.DDWSExportUnitsCodeComboBox.Text;
            if (unitsCode == "")
            {
                // With both units and notes empty, Units gets key 3 (after WgtGrp, the compartment
                // column and Description). Notes then gets key 8 + 1 = 9, which places it after
                // NoOff.
                defaultValues.Add(selectCols.Count + defaultValues.Count, new ExportClass.DefaultValue("Units", "each", false, null));
            }
            else
            {
                selectCols.Add(unitsCode);
            }
            selectCols.Add("UnitWeight");
            selectCols.Add("LCG");
            selectCols.Add("TCG");
            selectCols.Add("VCG");
            selectCols.Add("NoOff");
            string notesCode = _form.DDWSExportNotesCodeComboBox.Text;
            if (notesCode == "")
            {
                defaultValues.Add(selectCols.Count + defaultValues.Count, new ExportClass.DefaultValue("Notes", "", false, null));
            }
            else
            {
                selectCols.Add(notesCode);
            }

            string colString = MakeSelectCols(selectCols.ToArray());
            if (colString == "")
            {
                return false;
            }

            return StreamExport(defaultValues, _form.DDWSExportProgressBar, _form.DDWSItemExportFileTextBox.Text, "ITEM",
                colString, filter, out numExported);
        }

        /// <summary>
        /// Computes a deck area for one code row from a tuple of column names and row values, as
        /// (LCG_max - LCG_min) * (TCG_max - TCG_min); for example, LCG 10 to 14 and TCG -2 to 3
        /// give 4 * 5 = 20. Returns null if the argument is not that tuple, a name is missing or a
        /// value fails Util.ConvertToNumeric.
        /// </summary>
        object CalcDeckArea(object data)
        {
            Tuple<List<string>, List<object>> tuple = data as Tuple<List<string>, List<object>>;
            if (tuple == null)
            {
                return null;
            }

            List<string> nameList = tuple.Item1;
            List<object> csvList = tuple.Item2;

            if (nameList == null || csvList == null)
            {
                return null;
            }

            int posXaIndex = nameList.Contains("LCG_min") ? nameList.IndexOf("LCG_min") : -1;
            int posXbIndex = nameList.Contains("LCG_max") ? nameList.IndexOf("LCG_max") : -1;
            int posYaIndex = nameList.Contains("TCG_min") ? nameList.IndexOf("TCG_min") : -1;
            int posYbIndex = nameList.Contains("TCG_max") ? nameList.IndexOf("TCG_max") : -1;

            if (posXaIndex == -1 || posXbIndex == -1 || posYaIndex == -1 || posYbIndex == -1)
            {
                return null;
            }
            // Each value is looked up at the same index as its name, so the two lists must be in
            // matching order.
            object a = posXaIndex < csvList.Count ? csvList.ElementAt(posXaIndex) : null;
            object b = posXbIndex < csvList.Count ? csvList.ElementAt(posXbIndex) : null;
            object c = posYaIndex < csvList.Count ? csvList.ElementAt(posYaIndex) : null;
            object d = posYbIndex < csvList.Count ? csvList.ElementAt(posYbIndex) : null;
            decimal? xa = Util.ConvertToNumeric(a.ToString());
            decimal? xb = Util.ConvertToNumeric(b.ToString());
            decimal? ya = Util.ConvertToNumeric(c.ToString());
            decimal? yb = Util.ConvertToNumeric(d.ToString());

            if (!xa.HasValue || !xb.HasValue || !ya.HasValue || !yb.HasValue)
            {
                return null;
            }

            // Catches decimal overflow from the multiplication and returns null instead of a
            // value.
            try
            {
                decimal result = (xb.Value - xa.Value) * (yb.Value - ya.Value);
                return result;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Exports the compartment codes as eight selected columns plus one computed DeckArea
        /// column.
        /// </summary>
        public bool ExportCodes(string filter, out int numExported)
        {
            numExported = 0;
            string[] columnNames = { "CodeID", "Description", "LCG_max", "LCG_min", "TCG_max", "TCG_min", "VCG_min", "VCG_max" };


            Dictionary<int, ExportClass.DefaultValue> defaultValues = new Dictionary<int, ExportClass.DefaultValue>();
            // Key 8 (columnNames.Length) puts DeckArea after the eight selected columns, and
            // CalcDeckArea is passed as the function that fills it.
            defaultValues.Add(columnNames.Length, new ExportClass.DefaultValue("DeckArea", 0, true, CalcDeckArea));

            string colString = MakeSelectCols(columnNames);
            if (colString == "")
            {
                return false;
            }

            return StreamExport(defaultValues, _form.DDWSExportProgressBar, _form.DDWSCompartmentsExportFileTextBox.Text, "CODE",
                colString, filter, out numExported);
        }

        /// <summary>
        /// The first frame is a letter code that maps to a negative number, and the last frame is a
        /// plain integer; together they give the inclusive range passed to the writer. Returns
        /// false without writing anything when either box is empty.
        /// </summary>
        public bool ExportFrameSpacing(string frameString, out int numExported)
        {
            numExported = 0;
            string firstFrameString = _form.DDWSExportFirstFrameComboBox.Text;
            string lastFrameString = _form.DDWSExportLastFrameComboBox.Text;
            if (firstFrameString == "" || lastFrameString == "")
            {
                return false;
            }

            int multiplier = 1;
            int start = 0;
            //Loop backwards through string
            for (int i = firstFrameString.Length - 1; i >= 0; i--)
            {
                // Reads the letters as a base-26 number with A=1 and the last letter lowest. For
                // example, "AB" gives 2*1 + 1*26 = 28, so start becomes -28, and "A" gives -1.
                // Only uppercase letters fit this arithmetic.
                start += (firstFrameString[i] - 'A' + 1) * multiplier;
                multiplier *= 26;
            }
            start = -start;

            // int.Parse throws if the last frame text is not an integer. The count is inclusive:
            // first frame "B" (-2) to last frame 10 gives 10 - (-2) + 1 = 13 frames.
            int stop = int.Parse(lastFrameString);
            numExported = stop - start + 1;

            DDWSFrameSpacingCSVExporter exporter = new DDWSFrameSpacingCSVExporter(start, stop, _form.DDWSFrameSpacingExportFileTextBox.Text, frameString, _form);
            return exporter.Export();
        }

        /// <summary>
        /// Counts the matching rows first with GetItemCount on its own connection, then streams the
        /// SELECT through a DDWSCSVExporter, which receives that count, the default-value map and
        /// the progress bar. A failure to open the connection shows the exception and returns
        /// false. numExported is taken from the exporter.
        /// </summary>
        protected bool StreamExport(Dictionary<int, ExportClass.DefaultValue> defaultValues, ProgressBar progressBar,
            string fileName, string dbTable, string columns, string filter, out int numExported)
        {
            numExported = 0;
            string dbQuery = GetQuery(dbTable, columns, filter);

            using (Conn = new SqlConnection(ShipWeightDatabase.ConnStr))
            {
                int numItems = GetItemCount(dbTable, filter);
                using (SqlCommand cmd = new SqlCommand(dbQuery, Conn))
                {
                    // Allows the query up to 300 seconds.
                    cmd.CommandTimeout = 300;
                    try { Conn.Open(); }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "StreamExport");
                        return false;
                    }

                    using (var reader = cmd.ExecuteReader())
                    {
                        AbstractExporter exporter = null;
                        bool successful = false;

                        // The export type is set to CSV just before the check, so a CSV exporter
                        // is created here.
                        ExportClass.ExportType = ExportClass.ExportTypeID.CSV;
                        if (ExportClass.ExportType == ExportClass.ExportTypeID.CSV)
                        {
                            exporter = new DDWSCSVExporter(defaultValues, progressBar, reader, fileName, _form, numItems);
                        }

                        if (exporter != null)
                        {
                            successful = exporter.Export();
                            numExported = exporter.NumExportedItems;
                        }

                        return successful;
                    }
                }
            }
        }

        /// <summary>
        /// Runs COUNT(*) with the same WHERE clause as GetQuery, so the count matches the rows
        /// StreamExport reads. Any exception is shown to the user and yields 0.
        /// </summary>
        public static int GetItemCount(string dbTable, string filter)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
                {
                    int itemCount;

                    using (SqlCommand cmd = new SqlCommand($"SELECT COUNT(*) FROM {dbTable} WHERE {filter} ProjectID='{EscapeSqlLiteral(ImportForm.sProName)}'", conn))
                    {
                        conn.Open();
                        itemCount = (int)cmd.ExecuteScalar();
                        conn.Close();
                    }
                    return itemCount;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "StreamExport: GetItemCount");
                return 0;
            }
        }
    }

    /// <summary>
    /// Writes frame spacing rows to a delimited file. The constructor creates or overwrites the
    /// file as UTF-8 and writes the header at once. Export writes the rows and closes the writer,
    /// so each instance exports once.
    /// </summary>
    public class DDWSFrameSpacingCSVExporter
    {
        protected StreamWriter Writer;
        protected int Start;
        protected int Stop;
        protected string FrameString = "";
        protected FrameCalculator FrameCalculator;
        protected ImportForm _form;

        public DDWSFrameSpacingCSVExporter(int start, int stop, string file, string frameString, ImportForm form)
        {
            Start = start;
            Stop = stop;
            FrameString = frameString;
            _form = form;
            Writer = new StreamWriter(file, false, System.Text.Encoding.UTF8);
            string delimiter = _form.CustomDelimiterExportTextBox.Text;
            Writer.WriteLine($"Order{delimiter}Identification{delimiter}Spacing");

            // The calculator is chosen from the project's frame string and supplies the spacing
            // for each frame number.
            FrameCalculator = FrameCalculatorFactory.GetFrameCalculator(frameString);
        }

        public bool Export()
        {
            int i = 0;
            try
            {
                for (int frameNum = Start; frameNum <= Stop; frameNum++)
                {
                    // i is the 1-based row order written in the first column.
                    i++;
                    // Negative frames are written by their letter name: frame -1 asks
                    // CalcColumnName for index 0 and frame -28 for index 27. Zero and positive
                    // frames are written as digits.
                    string frameNoStr = frameNum < 0 ? ExcelEPPlusExporter.CalcColumnName(-(frameNum + 1)) : frameNum.ToString();
                    double calculatedFrameSpacing = FrameCalculator.GetFrameSpacing(frameNum);
                    string value = calculatedFrameSpacing.ToString();

                    if (_form.ExportNumericalFieldReplacementCheckBox.Checked)
                    {
                        // Replaces any delimiter inside the number text, such as a decimal comma
                        // when the delimiter is a comma, with the user's replacement text.
                        value = value.Replace(_form.CustomDelimiterExportTextBox.Text, _form.ExportNumericalFieldReplacementTextBox.Text);
                    }

                    string enclosure = _form.ExportEncloseValuesWithQuotesMarksCheckBox.Checked ? "\"" : "";
                    string delimiter = _form.CustomDelimiterExportTextBox.Text;

                    Writer.WriteLine($@"{enclosure}{i}{enclosure}{delimiter}{enclosure}{frameNoStr}{enclosure}{delimiter}{enclosure}{value}{enclosure}");
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure while writing returns false, and the finally block still closes the
                // file.
                return false;
            }
            finally
            {
                if (Writer != null)
                {
                    Writer.Close();
                }
            }
        }
    }

}
