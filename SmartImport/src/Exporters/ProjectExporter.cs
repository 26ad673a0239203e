/*
 * Writes every row of the current project (ImportForm.sProName) to one XML text file. The tables
 * are every table with a ProjectID column, read from INFORMATION_SCHEMA on first use and cached in
 * a static field. ExportTables writes comment headers and a <Project> root. Then, for each table,
 * it counts the rows, fetches them in batches of BatchSize through a SqlDataAdapter and appends
 * each batch's DataSet XML, advancing the form's progress bar and pumping UI messages as it goes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using SmartImport.Forms;

namespace SmartImport.Exporters
{
    public static class ProjectExporter
    {
        /// <summary>
        /// Null until first read and kept after that, including when the query failed part way and
        /// left a partial list.
        /// </summary>
        private static List<string> _projectTableNames = null;
        private static ImportForm _form;
        private static int BatchSize = 1000;

        private static List<string> ProjectTableNames
        {
            get
            {
                if(_projectTableNames == null)
                {
                    GetProjectTableNames();
                }
                return _projectTableNames;
            }
        }
        private static void GetProjectTableNames()
        {
            try
            {
                _projectTableNames = new List<string>();
                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Table names come back unqualified and are bracket-quoted wherever they are
                    // used.
                    cmd.CommandText = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME = 'ProjectID' ORDER BY TABLE_NAME";
                    SqlDataReader rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        _projectTableNames.Add(rdr.GetString(0));
                    }
                    rdr.Close();
                }
            }
            catch (Exception e)
            {
                GUIOutput.Log(_form, e.Message, true);
            }
        }
        public static void ExportTables(string file, ImportForm form)
        {
            DateTime dtStart = DateTime.Now;

            // Must be set before ProjectTableNames is read, so that a failed lookup can be logged
            // to this form.
            _form = form;
            _form.projectImportProgressBar.Minimum = 0;
            List<string> projTables = ProjectTableNames;

            GUIOutput.Log(form, String.Format("Found {0} tables to export.", projTables.Count), true);

            // An existing file is deleted only when there is at least one table to export.
            if (projTables.Count > 0)
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }

            // Every write reopens the file and appends, so the output grows piece by piece.
            File.AppendAllText(file, "<!-- Project exported from " + Util.ProgramName + ": " + ImportForm.sProName + " -->" + Environment.NewLine);
            File.AppendAllText(file, $"<!-- {DateTime.Now} -->{Environment.NewLine}");
            File.AppendAllText(file, "<Project>" + Environment.NewLine);

            using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
            {
                conn.Open();
                foreach (string table in projTables)
                {
                    string sqlStm = String.Format("SELECT * FROM {0} WHERE ProjectID=@ProjectID", QuoteName(table));
                    using (SqlCommand cmd = new SqlCommand(sqlStm, conn))
                    {
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@ProjectID", ImportForm.sProName ?? "");

                        SqlDataAdapter da = new SqlDataAdapter(cmd);

                        // This count fixes the number of batches; rows added after it is taken are
                        // not exported.
                        int numRows = GetNumRows(conn, table, form);

                        _form.exportTableLabel.Text = String.Format("Exporting table {0}:", table);
                        // Resets Value to 0 (the import bar's Minimum, set above) before Maximum
                        // changes, so Value never sits above the new Maximum.
                        _form.projectExportProgressBar.Value = _form.projectImportProgressBar.Minimum;
                        _form.projectExportProgressBar.Maximum = numRows;
                        Application.DoEvents();

                        int exportedRows = 0;
                        // For example, 2500 rows give batches of 1000, 1000 and 500. With 0 rows
                        // the loop is skipped and nothing is written for the table.
                        while (exportedRows < numRows)
                        {
                            // A new DataSet per batch, so each batch is written as its own
                            // <table_table> element holding only that batch's rows.
                            DataSet ds = new DataSet($"{table}_table");
                            int numFetched = FillDataSet(ds, da, exportedRows, numRows, table);
                            // PerformStep advances by the batch size and stops at Maximum.
                            _form.projectExportProgressBar.Step = numFetched;
                            _form.projectExportProgressBar.PerformStep();
                            Application.DoEvents();

                            AppendXML(table, ds, file);

                            exportedRows += numFetched;
                        }
                        _form.projectExportProgressBar.Value = _form.projectExportProgressBar.Maximum;
                        if (exportedRows > 0)
                        {
                            Thread.Sleep(200);
                        }
                    }
                }
                File.AppendAllText(file, $"{Environment.NewLine}</Project>");
            }
            _form.projectExportProgressBar.Value = _form.projectExportProgressBar.Maximum;
            _form.exportTableLabel.Text = "";
            // The summary message appears only when more than one table was found.
            if (projTables.Count > 1)
            {
                String msg = String.Format("Exported project tables to file {0}", file);
                TimeSpan processtime = DateTime.Now - dtStart;
                
                GUIOutput.Message(msg + String.Format("{0}{0}Process time (h:m:s): {1}:{2}:{3}", Environment.NewLine, processtime.Hours, processtime.Minutes, processtime.Seconds));
            }
        }
        /// <summary>
        /// Fill re-runs the SELECT, skips the first exportedRows rows and loads up to toFetch rows
        /// into a DataTable named after the table. The count returned is the requested size, not
        /// the number of rows actually loaded.
        /// </summary>
        private static int FillDataSet(DataSet ds, SqlDataAdapter da, int exportedRows, int numRows, string table)
        {
            int toFetch = Math.Min(numRows - exportedRows, BatchSize);
            da.Fill(ds, exportedRows, toFetch, table);
            return toFetch;
        }
        /// <summary>
        /// Skips batches with no rows. GetXml writes the DataSet with the table's rows as child
        /// elements.
        /// </summary>
        private static void AppendXML(string table, DataSet ds, string file)
        {
            if (ds.Tables[table].Rows.Count > 0)
            {
                File.AppendAllText(file, ds.GetXml());
                File.AppendAllText(file, Environment.NewLine);
            }
        }
        /// <summary>
        /// Counts the project's rows to size the progress bar and bound the batch loop. COUNT(*)
        /// returns an int, which matches the cast.
        /// </summary>
        private static int GetNumRows(SqlConnection conn, string table, ImportForm form)
        {
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = $"SELECT COUNT(*) FROM {QuoteName(table)} WHERE ProjectID=@ProjectID";
            cmd.Parameters.AddWithValue("@ProjectID", ImportForm.sProName ?? "");
            return (int)cmd.ExecuteScalar();
        }
        /// <summary>
        /// Bracket-quotes a name for SQL and doubles any ']' inside it: "a]b" becomes "[a]]b]".
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
        private static string FormatName(string s)
        {
            return s.Replace(' ', '_');
        }
    }
}
