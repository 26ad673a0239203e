/*
 * Exports every weight group of the current project into one workbook, one worksheet per group. It
 * drives a single shared ExcelEPPlusExporter: Init once, then SetSheetName, PreSheet, WriteRow per
 * row and PostSheet for each group, and finally CleanUp. The first reader, built on the common
 * filter, gives the inner exporter its field names and headers. Each group then gets its own
 * connection, filter and reader. The static _commonFilter, set in Export, is read by
 * ExportWeightGroup, and _projectWeightGroups caches the group list.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using SmartImport.Forms;
using System.Collections.Generic;

namespace SmartImport.Exporters
{
    public class MultiExcelEPPlusExporter : AbstractExporter
    {
        #region Fields

        private static ExcelEPPlusExporter _excelEPPlusExporter;

        #endregion

        public MultiExcelEPPlusExporter(SqlDataReader reader, string file, ImportForm form, int count)
            : base(reader, file, form, count)
        {
            MaxRows = 1048576;
            FieldNames = FetchFieldNames();
            HeaderTitles = FetcHeaderTitles();
        }


        /// <summary>
        /// Shows the error and returns null on failure, which Export treats as an abort.
        /// </summary>
        private SqlDataReader GetDataReader(string filter, SqlConnection conn)
        {
            string query = SWExport.GetQuery(filter);
            try
            {
                SqlCommand cmd = new SqlCommand(query, conn);
                cmd.Parameters.AddWithValue("@ProjectID", ImportForm.sProName ?? "");
                return cmd.ExecuteReader();
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message + System.Environment.NewLine + e.StackTrace, "StreamExport");
            }
            return null;
        }

        private static ExcelEPPlusExporter _eppExporter = null;
        private static List<string> _weightGroups = null;
        private static List<string> _projectWeightGroups = null;
        private static Dictionary<string, string> _wgtGrpPrefixMapping = null;
        private static string _commonFilter = "";

        /// <summary>
        /// Loaded from the database on first access; Export sets the cache to null first, so each
        /// export reads the groups again.
        /// </summary>
        private List<string> ProjectWeightGroups
        {
            get
            {
                if (_projectWeightGroups == null)
                    GetProjectWeightGroups();
                return _projectWeightGroups;
            }
        }

        private void GetProjectWeightGroups()
        {
            SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr);
            SqlCommand wgtGrpCmd = new SqlCommand("SELECT DISTINCT WgtGrp FROM ITEM WHERE ProjectID=@ProjectID", conn);
            wgtGrpCmd.Parameters.AddWithValue("@ProjectID", (object)ImportForm.sProName ?? System.DBNull.Value);
            try
            {
                conn.Open();
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message + System.Environment.NewLine + e.StackTrace, "StreamExport");
            }
            _projectWeightGroups = new List<string>();
            using (SqlDataReader reader = wgtGrpCmd.ExecuteReader())
            {
                while (reader.Read())
                    _projectWeightGroups.Add(reader.GetString(0));
            }
        }

        public override bool Export()
        {
            // The bar's maximum is a quarter above the item count; for example, Count 100 gives
            // 125, and it is forced to full at the end.
            Form.exportProgressBar.Maximum = (int) (Count*1.25);
            Form.exportProgressBar.Value = 0;
            Form.exportProgressBar.Step = 1;
            if (Form.cbFilter.Checked && Form.txtExpFilter.Text != "")
            {
                _commonFilter = string.Format("{0} AND ", Form.txtExpFilter.Text);
            }
            else
            {
                _commonFilter = "";
            }
            SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr);
            conn.Open();
            Reader = GetDataReader(_commonFilter, conn);
            if (Reader == null)
                return false;
            // The inner exporter reads field names and headers from this reader in its
            // constructor, so the reader must be open here.
            _excelEPPlusExporter = new ExcelEPPlusExporter(Reader, Form.txtExpName.Text, Form, 0,
                Util.ProgramName + " Export");
            if (!_excelEPPlusExporter.Init())
            {
                return false;
            }
            FetchFieldNames();
            conn.Close();
            _projectWeightGroups = null;
            foreach (string wgtGrp in ProjectWeightGroups)
            {
                if (!ExportWeightGroup(wgtGrp))
                {
                    return false;
                }
            }
            Form.exportProgressBar.Value = Form.exportProgressBar.Maximum;
            return _excelEPPlusExporter.CleanUp();
        }

        private bool ExportWeightGroup(string wgtGrp)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
                {
                    conn.Open();
                    // Single quotes in the group name are doubled so they stay inside the string
                    // literal. The filter ends in "AND" with the common filter, if any, in front.
                    string filter = string.Format("{0}WgtGrp='{1}' AND", _commonFilter, wgtGrp.Replace("'", "''"));
                    Count = SWExport.GetItemCount(filter);
                    // One row is used by headers, so at most MaxRows - 1 items fit: 1048575 for
                    // xlsx.
                    if (Count > MaxRows - 1)
                    {
                        MessageBox.Show(string.Format("Trying to export {0} items + headers to sheet {3}.{1}Max. number of rows for this file format is {2}.", Count,
                            System.Environment.NewLine, MaxRows, wgtGrp), "Export error");
                        return false;
                    }
                    string query = SWExport.GetQuery(filter);
                    SqlCommand myCommand1 = new SqlCommand(query, conn);
                    myCommand1.Parameters.AddWithValue("@ProjectID", ImportForm.sProName ?? "");
                    Reader = myCommand1.ExecuteReader();
                    _excelEPPlusExporter.SetSheetName(wgtGrp);
                    _excelEPPlusExporter.PreSheet();
                    while (Reader.Read())
                    {
                        List<string> names = new List<string>();
                        List<object> values = new List<object>();
                        for (int i = 0; i < Reader.FieldCount; i++)
                        {
                            string name = Reader.GetName(i);
                            names.Add(name);
                            object val = Reader.GetValue(i);
                            values.Add(ExportFormat(val, name, i));

                        }
                        TransformCoordinates(names, ref values);
                        _excelEPPlusExporter.WriteRow(names, values);
                        Form.exportProgressBar.PerformStep();
                        // WriteRow writes at RowInd without moving it, so the next row's position
                        // is advanced here.
                        _excelEPPlusExporter.RowInd++;
                    }
                    _excelEPPlusExporter.PostSheet();
                    Reader.Close();
                }
            }
            catch (System.Exception)
            {
                if (Reader != null && !Reader.IsClosed)
                {
                    Reader.Close();
                }
                // A failed group sets the bar's maximum to 0 and stops the export. Only successful
                // groups add to NumExportedItems.
                Form.exportProgressBar.Maximum = 0;
                return false;
            }
            NumExportedItems += Count;
            return true;
        }

        /// <summary>
        /// Export does all setup and finishing itself, so these hooks do nothing.
        /// </summary>
        public override bool DoPreExport()
        {
            return true;
        }

        public override bool DoPostExport()
        {
            return true;
        }

        public override bool WriteRow(List<string> names, List<object> values)
        {
            // Rows go through the inner ExcelEPPlusExporter, so direct row writes are rejected.
            throw new System.NotSupportedException();
        }
    }
}
