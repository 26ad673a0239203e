/*
 * Writes one batch inside a project-database transaction: each record of InsertRecords, then of
 * UpdateRecords, becomes a parameterised command that is executed, and with delTemp the reader's
 * delete list follows through DeleteItems. With logging on, WriteLogRecord adds one row per change
 * over a second connection. Util.AbortImport is checked before each record and again before the
 * commit. An abort or an exception goes to AbortImport, and the counters grow only after the
 * commit.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using SmartImport.Forms;

namespace SmartImport.Writers
{
    /// <summary>
    /// Writes each batch of the import straight to the project table, one transaction a batch:
    /// inserts, updates and, with the last batch, the deletes the reader found. When logging, each
    /// change is added to the same table of the log database, in a transaction of its own, with
    /// its kind (Insert, Update, Delete), time and user.
    /// </summary>
    public class DirectWriter : DatabaseWriter
    {
        public DirectWriter(ImportForm _form, FormatField _ff, string _DB_table, bool _log, DataReader _dr)
            : base(_form, _ff, _DB_table, _log, _dr)
        {
        }

        protected override void WriteToDB(bool delTemp)
        {
            // ToUpper makes the table test ignore case, so "Item" or "item" are logged too; any
            // other table is written with no log connection at all.
            bool logging = do_log && DB_table.ToUpper() == "ITEM";
            SqlConnection logConn = null;
            // Trans and LogTrans are fields shared with the base class; they start each batch null
            // and go back to null once committed, so they only hold a transaction that is still
            // open.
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
                        // The log connection sits outside the using block, so the finally clause
                        // closes it on commit, abort and error alike.
                        logConn = new SqlConnection(ShipWeightDatabase.LogConnStr);
                        logConn.Open();
                        LogTrans = logConn.BeginTransaction();
                        logCmd = logConn.CreateCommand();
                        logCmd.Transaction = LogTrans;
                    }

                    // Counts stay local until the commit, so an aborted or failed batch adds
                    // nothing to the totals.
                    int inserted = 0, updated = 0;
                    foreach (SWRecord rec in InsertRecords)
                    {
                        if (Util.AbortImport) break;
                        BuildInsertCommandWithParameters(rec, ref cmd);
                        cmd.ExecuteNonQuery();
                        if (logging) WriteLogRecord(rec, "Insert", ref logCmd);
                        inserted++;
                        GUIOutput.PerformStep(form.batchBar);
                    }
                    foreach (SWRecord rec in UpdateRecords)
                    {
                        if (Util.AbortImport) break;
                        BuildUpdateCommandWithParameters(rec, ref cmd);
                        cmd.ExecuteNonQuery();
                        if (logging) WriteLogRecord(rec, "Update", ref logCmd);
                        updated++;
                        GUIOutput.PerformStep(form.batchBar);
                    }
                    int deleted = delTemp && !Util.AbortImport ? DeleteItems(cmd, logCmd) : 0;

                    // Pending window messages run here, so anything that sets Util.AbortImport
                    // while the batch ran is seen before the commit.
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
                    // Deletes are not counted as written: 3 inserts, 2 updates and 1 delete add 5
                    // to NumRecordsWritten and 1 to NumRecordsDeleted.
                    NumRecordsWritten += inserted + updated;
                    NumRecordsDeleted += deleted;
                    // Emptying the lists readies them for the next batch; the abort return above
                    // leaves them as they are.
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
        /// their ItemNo. With a log command each deleted item is logged.
        /// </summary>
        private int DeleteItems(SqlCommand cmd, SqlCommand logCmd)
        {
            // GUIDField is used only when the Fulcrum XML button is checked and GUIDField is
            // non-empty; checked with an empty one still matches on ItemNo.
            string keyField = form.rbFulcrumXML.Checked && Util.GUIDField != "" ? Util.GUIDField : "ItemNo";
            // Table and column names are joined into the text, because SQL parameters cannot name
            // them; the values go in as @ProjectID and @Key.
            string condition = " FROM " + DB_table + " WHERE ProjectID = @ProjectID AND [" + keyField + "] = @Key";
            int deleted = 0;
            foreach (string key in dataReader.DeleteItems)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ProjectID", ImportForm.sProName ?? string.Empty);
                cmd.Parameters.AddWithValue("@Key", key ?? string.Empty);
                List<SWRecord> items = new List<SWRecord>();
                if (logCmd != null)
                {
                    // Matching rows are read before the DELETE removes them, and the reader is
                    // disposed first because the same connection runs the DELETE next.
                    cmd.CommandText = "SELECT ProjectID, WgtGrp, ItemNo" + condition;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                            items.Add(new SWRecord { { "ProjectID", reader[0] }, { "WgtGrp", reader[1] }, { "ItemNo", reader[2] } });
                    }
                }
                cmd.CommandText = "DELETE" + condition;
                // The affected-row count is added, so a key matching two rows counts 2 and an
                // unmatched key counts 0.
                deleted += cmd.ExecuteNonQuery();
                foreach (SWRecord item in items)
                    WriteLogRecord(item, "Delete", ref logCmd);
            }
            dataReader.DeleteItems.Clear();
            return deleted;
        }

        private void WriteLogRecord(SWRecord rec, string change, ref SqlCommand logCmd)
        {
            // Fields are copied into a new record, so the caller's record gets no Changes,
            // ChangeDate or ChangeUser entries.
            SWRecord logRec = new SWRecord();
            foreach (System.Collections.DictionaryEntry field in rec)
                logRec[field.Key] = field.Value;
            logRec["Changes"] = change;
            logRec["ChangeDate"] = DateTime.Now;
            logRec["ChangeUser"] = form.sUser;
            BuildInsertCommandWithParameters(logRec, ref logCmd);
            logCmd.ExecuteNonQuery();
        }
    }
}
