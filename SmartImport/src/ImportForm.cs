/*
 * Exports a project's ITEM rows to a file, and tracks which database fields the column mapping has
 * already claimed. SWDatabaseWriterFactory returns a DirectWriter, passing it the state of the
 * form's log checkbox. SWExport does all of its work in its constructor. It checks that a mapping
 * exists and turns the optional filter text into a WHERE prefix. It then counts the matching rows
 * and runs a SELECT built from the mapped columns, handing the open reader to an exporter picked
 * by the format radio buttons. SWFields keeps a set of taken field names so each database field
 * can be chosen by at most one mapping row, while "[Skip]" stays available to all of them.
 */
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SmartImport.Forms;
using System.Security.Policy;
using System.Security.Cryptography;

namespace SmartImport
{
    public static class SWDatabaseWriterFactory
    {
        public static DatabaseWriter GetDataBaseWriter(
            ImportForm form,
            FormatField fieldFormatter,
            string DB_table,
            DataReader dr
        )
        {
            // Only one writer type is produced; the table name, field formatter and data reader
            // pass straight through to it.
            DatabaseWriter writer = new SmartImport.Writers.DirectWriter(form, fieldFormatter,
            DB_table, form.cbLog.Checked, dr);
            return writer;
        }
    }

    /// <summary>
    /// 	Implements the export of project items to external csv, flat file, xls and xlsx file formats.
    /// </summary>
    public class SWExport
    {
        /// <summary>
        /// The static methods GetQuery and MakeSelectCols read this field, so they use the form
        /// most recently passed to an SWExport constructor.
        /// </summary>
        private static ImportForm _form;
        private DataTable exp_table;

        /// <summary>
        ///     Exports the project items using the current mapping definition and the optional export filter.
        /// </summary>
        public SWExport(ImportForm form)
        {
            _form = form;
            // An empty mapping list stops the export before any database work, and only the
            // warning is shown.
            if (0 == _form.listView1.Items.Count)
            {
                MessageBox.Show("You must provide a mapping definition before exporting.", "Missing mapping",
                                MessageBoxButtons.OK);
                return;
            }
            // The filter goes in front of "ProjectID=@ProjectID", so it needs the trailing " AND
            // ". For example, "Weight > 10" gives "WHERE Weight > 10 AND ProjectID=@ProjectID",
            // and no filter leaves only the project condition.
            string exportFilter = "";
            if (_form.cbFilter.Checked && _form.txtExpFilter.Text != "")
            {
                exportFilter = _form.txtExpFilter.Text + " AND ";
            }

            // The export runs synchronously on the UI thread, so the wait cursor stays up until
            // StreamExport returns and is then reset.
            Cursor.Current = Cursors.WaitCursor;
            int exportedItems;
            bool success = this.StreamExport(exportFilter, out exportedItems);
            Cursor.Current = Cursors.Default;

            // A false result covers several cases: no mapped columns, zero matching rows, no
            // format selected, or the exporter reporting failure. All of them produce the same
            // "Export failed." message.
            if (success == true)
            {
                MessageBox.Show(string.Format("Exported {0} items.", exportedItems), "Export project",
                    MessageBoxButtons.OK);
                GUIOutput.Log(form, "Export done.", true);
            }
            else
            {
                MessageBox.Show("Export failed.", "Export failure");
                GUIOutput.Log(form, "Export failed.", true);
            }
        }

        /// <summary>
        /// The grouped multi-sheet export applies only when both the group checkbox and the xlsx
        /// option are checked. It is tested before the single-format choices.
        /// </summary>
        private bool IsMultiExport()
        {
            return _form.expWgtGrps.Checked && _form.rbExpXlsx.Checked;
        }

        /// <summary>
        ///     Get the query string that makes up the source query for the export data reader.
        /// </summary>
        /// <param name="filter">String with filter.</param>
        public static string GetQuery(string filter)
        {
            string data_cols = MakeSelectCols();
            if (data_cols == "")
            {
                // Null signals that every mapping row is "[Skip]"; StreamExport treats it as a
                // failed export.
                return null;
            }

            string sql = "SELECT " + data_cols;
            // For mapped columns "WgtGrp,Weight" and no filter, the result is "SELECT
            // WgtGrp,Weight FROM ITEM WHERE  ProjectID=@ProjectID".
            return sql + string.Format(" FROM {0} WHERE {1} ProjectID=@ProjectID", "ITEM", filter);
        }

        /// <summary>
        ///     Write out the file.
        /// </summary>
        protected bool StreamExport(string filter, out int numExported)
        {
            numExported = 0;

            string squery = GetQuery(filter);
            if (squery == null)
            {
                return false;
            }

            // This assigns the shared static Conn, which the using statement disposes when the
            // block ends.
            using (Conn = new SqlConnection(ShipWeightDatabase.ConnStr))
            {
                //find number of record for progress 
                int itemcount = GetItemCount(filter);
                // The count runs on its own connection and returns 0 if it throws. Either way,
                // zero ends the export with false. A non-zero count is passed to the exporter for
                // progress.
                if (itemcount == 0)
                {
                    return false;
                }

                using (SqlCommand cmd = new SqlCommand(squery, Conn))
                {
                    // The project name is bound as a parameter, with an empty string in place of
                    // null so the parameter always has a value.
                    cmd.Parameters.AddWithValue("@ProjectID", ImportForm.sProName ?? "");
                    // The timeout is 300 seconds, which allows large projects to stream.
                    cmd.CommandTimeout = 300;
                    try
                    {
                        Conn.Open();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace, "StreamExport");
                    }

                    // The exporter reads from this reader inside the block, and the reader is
                    // disposed once the exporter returns.
                    using (SqlDataReader sqlDataReader = cmd.ExecuteReader())
                    {
                        SmartImport.Exporters.AbstractExporter exporter = null;
                        bool exportok = false;
                        if (IsMultiExport())
                        {
                            SmartImport.Exporters.MultiExcelEPPlusExporter multiExp = new SmartImport.Exporters.MultiExcelEPPlusExporter(sqlDataReader, _form.txtExpName.Text, _form, itemcount);
                            exportok = multiExp.Export();
                            numExported = multiExp.NumExportedItems;
                            return exportok;
                        }
                        else
                        {
                            if (_form.rbExpCsv.Checked)
                            {
                                exporter = new SmartImport.Exporters.CSVExporter(sqlDataReader, _form.txtExpName.Text, _form, itemcount);
                            }
                            else if (_form.rbExpFlat.Checked)
                            {
                                exporter = new SmartImport.Exporters.FlatFileExporter(sqlDataReader, _form.txtExpName.Text, _form, itemcount);
                            }
                            else if (_form.rbExpXls.Checked)
                            {
                                exporter = new SmartImport.Exporters.ExcelNPOIExporter(sqlDataReader, _form.txtExpName.Text, _form, itemcount);
                            }
                            else if (_form.rbExpXlsx.Checked)
                            {
                                exporter = new SmartImport.Exporters.ExcelEPPlusExporter(sqlDataReader, _form.txtExpName.Text, _form, itemcount, Util.ProgramName + " Export");
                            }

                            // When no format radio button is checked, the exporter stays null and
                            // the method returns false with zero items exported.
                            if (exporter != null)
                            {
                                exportok = exporter.Export();
                                numExported = exporter.NumExportedItems;
                            }

                            return exportok;
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The count uses the same filter prefix and project parameter as GetQuery, so it matches
        /// the number of rows the export SELECT returns. Any exception is shown in a message box
        /// and yields 0.
        /// </summary>
        public static int GetItemCount(string filter)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
                {
                    using (SqlCommand cmd = new SqlCommand(string.Format("SELECT COUNT(UniqueNo) FROM ITEM WHERE {0} ProjectID=@ProjectID", filter), conn))
                    {
                        cmd.Parameters.AddWithValue("@ProjectID", ImportForm.sProName ?? "");
                        conn.Open();
                        var itemCount = (int)cmd.ExecuteScalar();
                        conn.Close();
                        return itemCount;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace, "StreamExport: GetItemCount");
            }

            return 0;
        }

        /// <summary>
        ///     Create comma separated list of the fields wanted in the export.
        /// </summary>
        private static string MakeSelectCols()
        {
            // Mapping rows are read in order, and each database field that is not "[Skip]" is
            // appended with a comma before the final comma is trimmed. For example, rows WgtGrp,
            // [Skip], Weight give "WgtGrp,Weight", and all-skip gives "".
            string sqlcols = "";
            for (int i = 0; i < Format_Settings.MappingView.Instance(_form).ItemCount(); i++)
            {
                Format_Settings.MappingView.MappingViewItem item = Format_Settings.MappingView.Instance(_form)[i];
                if (item[Format_Settings.MappingView.Header.DatabaseField] != "[Skip]")
                {
                    sqlcols += item[Format_Settings.MappingView.Header.DatabaseField] + ",";
                }
            }

            sqlcols = sqlcols.TrimEnd(',');

            return sqlcols;
        }

        /// <summary>
        ///     Loads the export data from the ShipWeight database into a DataTable object.
        /// </summary>
        private bool MakeTable()
        {
            // The connection string uses either the SQL user credentials from ShipWeightDatabase
            // or integrated security, both with a 300-second connect timeout.
            string sqlConn;
            if (ShipWeightDatabase.UseSQLUser)
            {
                sqlConn = "Database=" + ImportForm.sDbName
                          + ";Server=" + ImportForm.sServer + ";User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";Connect Timeout=300";
            }
            else
            {
                sqlConn = "Database=" + ImportForm.sDbName
                          + ";Server=" + ImportForm.sServer + ";Integrated Security=SSPI;Connect Timeout=300";
            }
            SqlConnection cnnSQL = new SqlConnection(sqlConn);

            string data_cols = MakeSelectCols();
            if (data_cols == "")
            {
                return false;
            }

            string sqlSelect = "SELECT " + data_cols;
            string sqlFrom = "ITEM";
            _form.proBar.Step = Util.ProbarProcess;
            string exportFilter = "";
            if (_form.cbFilter.Checked && _form.txtExpFilter.Text != "")
            {
                exportFilter = _form.txtExpFilter.Text + " AND ";
            }

            // The filter and project condition are built the same way as in GetQuery.
            sqlSelect += string.Format(" FROM {0} WHERE {1} ProjectID=@ProjectID", sqlFrom, exportFilter);

            SqlCommand selectCommand = new SqlCommand(sqlSelect, cnnSQL);
            selectCommand.Parameters.AddWithValue("@ProjectID", ImportForm.sProName ?? "");
            SqlDataAdapter adapter =
                new SqlDataAdapter {SelectCommand = selectCommand};
            SqlCommandBuilder cmdbuilder = new SqlCommandBuilder(adapter);

            DataSet exp_ds = new DataSet();
            // Fill opens the closed connection itself, closes it again, and stores the rows in a
            // table named "ITEM".
            adapter.Fill(exp_ds, sqlFrom);

            exp_table = exp_ds.Tables[sqlFrom];

            // The method returns true only when at least one row was loaded into exp_table.
            if (exp_table.Rows.Count > 0)
            {
                return true;
            }

            return false;
        }

        public static  SqlConnection Conn;
    }

    public class SWFields
    {
        private Hashtable TakenFields;
        /// <summary>
        /// This holds the 18 regular names followed by C01 through C99, 117 names in all.
        /// </summary>
        private string[] DBFields;

        private readonly string[] RegularFields = new string[]
        {
            "WgtGrp", "ItemNo", "Description", "NoOff", "Factor", "Length", "Width",
            "UnitWeight", "Weight", "VCG", "LCG", "TCG",
            "VCG_min", "VCG_max", "LCG_min", "LCG_max",
            "TCG_min", "TCG_max"
        };

        public SWFields()
        {
            TakenFields = new Hashtable();
            GenerateDBFields();
        }

        private void GenerateDBFields()
        {
            ArrayList fields = new ArrayList();
            fields.AddRange(RegularFields);

            string fmtCnames = "";
            for (int i = 1; i < 100; i++)
            {
                // The "00" format pads single digits, giving C01 to C09 and then C10 to C99.
                fmtCnames = "C" + i.ToString("00");
                fields.Add(fmtCnames);
            }

            // After the loop, fmtCnames holds "C99", so GetType yields the string type used for
            // the array.
            DBFields = (string[]) fields.ToArray(fmtCnames.GetType());
        }

        /// <summary>
        /// "[Skip]" always comes first, followed by every field that is free or equals current, so
        /// a row keeps its own selection in its list. For example, with Weight taken by another row
        /// and current "VCG", Weight is left out and VCG is kept.
        /// </summary>
        public List<string> GetValidFields(string current)
        {
            List<string> vfields = new List<string>();
            vfields.Add("[Skip]");

            foreach (string sDBField in DBFields)
            {
                if ((sDBField == current) || !IsTaken(sDBField))
                {
                    vfields.Add(sDBField);
                }
            }

            return vfields;
        }


        public bool IsTaken(string field)
        {
            return TakenFields.ContainsKey(field);
        }

        /// <summary>
        /// This returns false when the field is already taken or is "[Skip]". "[Skip]" is never
        /// stored, so any number of rows can skip.
        /// </summary>
        public bool Take(string field)
        {
            if (!IsTaken(field) && field != "[Skip]")
            {
                TakenFields.Add(field, 0);
                return true;
            }

            return false;
        }

        public void Release(string field)
        {
            // Hashtable rejects null keys, so the null check keeps ContainsKey from throwing.
            // Releasing a field that was never taken does nothing.
            if (field != null)
            {
                if (IsTaken(field))
                {
                    TakenFields.Remove(field);
                }
            }
        }

        public void Reset()
        {
            TakenFields.Clear();
        }
    }
}
