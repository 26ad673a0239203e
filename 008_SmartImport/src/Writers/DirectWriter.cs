using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SmartImport.Forms;

namespace SmartImport.Writers
{
    /// <summary>
    /// Writes each batch of the import straight to the project table, one transaction a batch:
    /// inserts, updates and, with the last batch, the deletes the reader found. When logging, the
    /// inserted and updated records are added to the same table of the log database in a
    /// transaction of their own.
    /// </summary>
    public class DirectWriter : DatabaseWriter
    {
        public DirectWriter(ImportForm _form, FormatField _ff, string _DB_table, bool _log, DataReader _dr)
            : base(_form, _ff, _DB_table, _log, _dr)
        {
        }

        protected override void WriteToDB(bool delTemp)
        {
            bool logging = do_log && DB_table.ToUpper() == "ITEM";
            SqlConnection logConn = null;
            Trans = null;
            LogTrans = null;

            try
            {
                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
                {
                    conn.Open();
                    Trans = conn.BeginTransaction();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Transaction = Trans;

                    SqlCommand logCmd = null;
                    if (logging)
                    {
                        logConn = new SqlConnection(ShipWeightDatabase.LogConnStr);
                        logConn.Open();
                        LogTrans = logConn.BeginTransaction();
                        logCmd = logConn.CreateCommand();
                        logCmd.Transaction = LogTrans;
                    }

                    int inserted = 0, updated = 0;
                    foreach (SWRecord rec in InsertRecords)
                    {
                        if (Util.AbortImport) break;
                        BuildInsertCommandWithParameters(rec, ref cmd);
                        cmd.ExecuteNonQuery();
                        if (logging) WriteLogRecord(rec, ref logCmd);
                        inserted++;
                        GUIOutput.PerformStep(form.batchBar);
                    }
                    foreach (SWRecord rec in UpdateRecords)
                    {
                        if (Util.AbortImport) break;
                        BuildUpdateCommandWithParameters(rec, ref cmd);
                        cmd.ExecuteNonQuery();
                        if (logging) WriteLogRecord(rec, ref logCmd);
                        updated++;
                        GUIOutput.PerformStep(form.batchBar);
                    }
                    int deleted = delTemp && !Util.AbortImport ? DeleteItems(cmd) : 0;

                    Application.DoEvents();
                    if (Util.AbortImport)
                    {
                        AbortImport();
                        return;
                    }

                    Trans.Commit();
                    Trans = null;
                    if (LogTrans != null)
                    {
                        LogTrans.Commit();
                        LogTrans = null;
                    }

                    NumRecordsInserted += inserted;
                    NumRecordsUpdated += updated;
                    NumRecordsWritten += inserted + updated;
                    NumRecordsDeleted += deleted;
                    InsertRecords.Clear();
                    UpdateRecords.Clear();
                }
            }
            catch (Exception ex)
            {
                AbortImport();
                GUIOutput.Log(form, "Error when writing to database, batch rolled back: " + ex.Message, true);
                GUIOutput.Message(form, ex.Message, "Error when writing to database.", MessageBoxButtons.OK);
                InsertRecords.Clear();
                UpdateRecords.Clear();
            }
            finally
            {
                logConn?.Close();
            }
        }

        /// <summary>
        /// Deletes the items the reader lists: Fulcrum items by their GUID, ShipConstructor items by
        /// their ItemNo.
        /// </summary>
        private int DeleteItems(SqlCommand cmd)
        {
            string keyField = form.rbFulcrumXML.Checked && Util.GUIDField != "" ? Util.GUIDField : "ItemNo";
            int deleted = 0;
            foreach (string key in dataReader.DeleteItems)
            {
                cmd.CommandText = "DELETE FROM " + DB_table + " WHERE ProjectID = @ProjectID AND [" + keyField + "] = @Key";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ProjectID", ImportForm.sProName ?? string.Empty);
                cmd.Parameters.AddWithValue("@Key", key ?? string.Empty);
                deleted += cmd.ExecuteNonQuery();
            }
            dataReader.DeleteItems.Clear();
            return deleted;
        }

        private void WriteLogRecord(SWRecord rec, ref SqlCommand logCmd)
        {
            BuildInsertCommandWithParameters(rec, ref logCmd);
            logCmd.ExecuteNonQuery();
        }
    }
}
