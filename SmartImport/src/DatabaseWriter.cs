/*
 * Turns imported rows into queued insert and update records for one database table and decides,
 * for each record, whether it is new, an edit of an existing item or a rejected duplicate. The
 * constructor loads the table's existing keys, the GUIDs for GUID-keyed imports (rbFulcrumXML
 * checked or Util.ShipConstructorImport set) and the column types, and it opens a read connection.
 * For each record the caller runs Pre, then the WriteField, WriteLog and WriteItemNo calls, then
 * WriteMandatoryFields, which fills defaults, derives weights, filters and queues the record. Post
 * and Cleanup hand full and final batches to WriteToDB, which subclasses supply.
 * UpdatePolarisDuplicates separately renames duplicate items inside a transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SmartImport
{
    /// <summary>
    /// Shared base for table writers. Subclasses override WriteToDB and the other virtual hooks,
    /// and the fields below hold the current record together with the run's queues and key sets.
    /// </summary>
    public abstract class DatabaseWriter
    {
        /// <summary>
        /// Keys already queued as updates in this run, each mapped to 1. Together with inserts it
        /// flags items the file repeats, and its count drives the batch test in Post and Cleanup.
        /// </summary>
        protected Hashtable updates = null;
        /// <summary>
        /// Keys already queued as inserts in this run, each mapped to 1, stored under the same key
        /// that CalcDataKey returns.
        /// </summary>
        protected Hashtable inserts = null;
        protected Forms.ImportForm form = null;
        protected FormatField field_formatter = null;
        protected string strLogCnn;
        protected string strCnn;
        protected ArrayList palPost;
        /// <summary>
        /// The table that every query and command in this class targets. It is spliced into the SQL
        /// text as it stands rather than passed as a parameter.
        /// </summary>
        protected string DB_table;

        // current record
        protected Dictionary<string, object> data;
        /// <summary>
        /// Companion to data that is filled by WriteLog; its key comes from CalcDataLogKey.
        /// </summary>
        protected Dictionary<string, object> data_log;
        protected List<Dictionary<string, object>> record_updates; // Each record_update reflects 1 Dictionary<string, object> data that is in the Access database and which is going to be updated by the actual import.
        /// <summary>
        /// Record numbers of rows rejected because they match an item already in the database; Post
        /// and Cleanup write them to the log window.
        /// </summary>
        protected List<int> dupl_rows;
        /// <summary>
        /// Record numbers of rows rejected because they repeat a key queued earlier in the same
        /// run.
        /// </summary>
        protected List<int> file_dupl_rows;

        public int NumRecordsWritten { get; set; }
        public int NumRecordsInserted { get; set; }
        public int NumRecordsUpdated { get; set; }
        public int NumRecordsDeleted { get; set; }

        // row number log
        protected int row_number;

        /// <summary>
        /// Opened by the constructor and closed by Cleanup, so Cleanup must run once for every
        /// writer.
        /// </summary>
        protected SqlConnection read_conn;
        protected string read_cmd_text;
        protected SqlCommand read_cmd;
        protected string read_conn_str;

        protected bool do_log;

        /// <summary>
        /// Maps the key string of each existing row in the project to that row's position;
        /// SetDBKeys fills it once.
        /// </summary>
        protected Hashtable DBKeys;
        /// <summary>
        /// Maps the GUID of each existing row to its WgtGrp. It is filled only for GUID-keyed
        /// imports, which are the only case in which IsDuplicate reads it.
        /// </summary>
        protected Hashtable XMLKeys;

        protected DataTable InsertTable;
        protected DataTable UpdateTable;

        // New lists of 'SWRecord' records
        public List<SWRecord> InsertRecords; // Records that is inserted into the access database
        public List<SWRecord> UpdateRecords; // Records that is updated in the access database
        public List<SWRecord> DeleteRecords; // Records that is deleted from the access database

        // SQL types
        protected Hashtable SQLTypes;

        protected DataReader dataReader;

        protected bool XMLDeleted;

        /// <summary>
        /// Transactions opened by UpdatePolarisDuplicates; AbortImport rolls back whichever one is
        /// still set.
        /// </summary>
        protected SqlTransaction Trans;
        protected SqlTransaction LogTrans;
        /// <summary>
        /// Rolls back any open main and log transactions and clears them, so a second call leaves
        /// them alone, then resets the main progress bar to zero.
        /// </summary>
        protected void AbortImport()
        {
            if (Trans != null)
            {
                Trans.Rollback();
                Trans = null;
            }

            if (LogTrans != null)
            {
                LogTrans.Rollback();
                LogTrans = null;
            }

            GUIOutput.SetProgressBar(form.proBar, 0, 100, 0, 1);
        }

        /// <summary>
        /// Must run before any record is written. It loads the existing keys and the column types
        /// that IsDuplicate and InsertCommandParameters look up, and it opens read_conn.
        /// </summary>
        public DatabaseWriter(Forms.ImportForm _form,
                              FormatField _ff, string _DB_table,
                              bool _log, DataReader _dr)
        {
            form = _form;

            field_formatter = _ff;
            DB_table = _DB_table;
            do_log = _log;
            dataReader = _dr;

            XMLDeleted = false;

            NumRecordsWritten = NumRecordsInserted = NumRecordsUpdated = NumRecordsDeleted = 0;

            // The connection string is built from the form's database and server name. It uses
            // either the configured SQL user and password or Windows integrated security, with a
            // 300 second connect timeout.
            string conn_str = ShipWeightDatabase.UseSQLUser
                          ? "Database=" + Forms.ImportForm.sDbName + ";" + "Server=" + Forms.ImportForm.sServer + ";" +
                            "User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";Connect Timeout=300"
                          : "Database=" + Forms.ImportForm.sDbName + ";" + "Server=" + Forms.ImportForm.sServer + ";" +
                            "Integrated Security=SSPI;" + "Connect Timeout=300";
            read_conn = new SqlConnection(conn_str);
            read_conn.Open();

            palPost = Util.GetPosts_new(form, false);

            record_updates = new List<Dictionary<string, object>>();
            dupl_rows = new List<int>();
            file_dupl_rows = new List<int>();

            row_number = 0;

            inserts = new Hashtable();
            updates = new Hashtable();

            SetDBKeys();
            // For other imports XMLKeys stays null; IsDuplicate reads it only when this same
            // condition holds.
            if (form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
                SetXMLKeys();

            InsertTable = new DataTable();
            UpdateTable = new DataTable();

            InsertRecords = new List<SWRecord>();
            UpdateRecords = new List<SWRecord>();
            DeleteRecords = new List<SWRecord>();
            SQLTypes = GetSQLTypes();

            // Setup batch stuff
            Util.CurBatch = 0;
            // CurBatch, reset on the line above, and the batch bar both start from zero for each
            // new writer.
            form.batchBar.Value = 0;
        }

        /// <summary>
        /// Inserts one record at once on its own connection, outside the batch queues and outside
        /// any transaction. On any error it logs the message and returns false instead of throwing.
        /// </summary>
        public bool AddDeductionItem(SWRecord deductionRecord)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ShipWeightDatabase.ConnStr))
                {
                    connection.Open();
                    SqlCommand command = connection.CreateCommand();
                    BuildInsertCommandWithParameters(deductionRecord, ref command);
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                GUIOutput.Log(form, "Error when adding deduction item:", true);
                GUIOutput.Log(form, ex.Message, true);
                return false;
            }
        }

        /// <summary>
        /// Builds a map from column name to SqlDbType from two schema-only queries, first on the
        /// main database and then on the log database.
        /// </summary>
        protected Hashtable GetSQLTypes()
        {
            SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr);
            conn.Open();
            Hashtable SQLTypes = new Hashtable();
            SqlCommand cmd = conn.CreateCommand();
            // With FMTONLY ON the server returns only the column metadata of the result set, so no
            // rows are read. ProviderType in the schema table holds the SqlDbType value.
            cmd.CommandText = string.Format("SET FMTONLY ON; SELECT * FROM {0} WHERE ProjectID=@ProjectID; SET FMTONLY OFF", DB_table);
            cmd.Parameters.AddWithValue("@ProjectID", Forms.ImportForm.sProName ?? string.Empty);
            SqlDataReader reader = cmd.ExecuteReader();
            foreach (DataRow sdr in reader.GetSchemaTable().Rows)
            {
                SQLTypes.Add(sdr["ColumnName"], sdr["ProviderType"]);
            }

            reader.Close();
            conn.Close();

            conn = new SqlConnection(ShipWeightDatabase.LogConnStr);
            conn.Open();
            cmd = conn.CreateCommand();
            cmd.CommandText = string.Format("SET FMTONLY ON; SELECT * FROM {0} WHERE ProjectID=@ProjectID; SET FMTONLY OFF", DB_table);
            cmd.Parameters.AddWithValue("@ProjectID", Forms.ImportForm.sProName ?? string.Empty);
            reader = cmd.ExecuteReader();
            foreach (DataRow sdr in reader.GetSchemaTable().Rows)
            {
                // A column found in both databases keeps the main database's type; the log
                // database only adds columns that the main one lacks.
                if (!SQLTypes.ContainsKey(sdr["ColumnName"])) 
                    SQLTypes.Add(sdr["ColumnName"], sdr["ProviderType"]);
            }

            reader.Close();
            conn.Close();

            return SQLTypes;
        }

        /// <summary>
        /// Reads the key fields of every existing row in the project and records each row's key in
        /// DBKeys.
        /// </summary>
        protected void SetDBKeys()
        {
            DBKeys = new Hashtable();

            string conn_str = ShipWeightDatabase.UseSQLUser
                            ? "Database=" + Forms.ImportForm.sDbName + ";" + "Server=" + Forms.ImportForm.sServer + ";" +
                              "User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";Connect Timeout=300"
                            : "Database=" + Forms.ImportForm.sDbName + ";" + "Server=" + Forms.ImportForm.sServer + ";" +
                              "Integrated Security=SSPI;" + "Connect Timeout=300";

            SqlConnection conn = new SqlConnection(conn_str);

            string query = "SELECT ";
            List<string> keyFields = ShipWeightDatabase.KeyFields;
            // Builds a bracketed, comma-separated column list. For key fields ProjectID and ItemNo
            // the text is SELECT [ProjectID],[ItemNo] followed by FROM and the table.
            for (int k = 0; k < keyFields.Count; k++)
            {
                query += "[" + keyFields[k] + "]";
                if (k < keyFields.Count - 1)
                    query += ",";
            }
            query += " FROM " + DB_table + " WHERE [ProjectID]=@ProjectID";

            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand(query, conn);
            adapter.SelectCommand.Parameters.AddWithValue("@ProjectID", Forms.ImportForm.sProName ?? string.Empty);
            SqlCommandBuilder builder = new SqlCommandBuilder(adapter);

            DataSet dataSet = new DataSet();
            // Fill opens and closes the connection itself, which is why conn is never opened here.
            adapter.Fill(dataSet, DB_table);
            DataTable Table = dataSet.Tables[DB_table];

            for (int i = 0; i < Table.Rows.Count; i++)
            {
                DataRow row = Table.Rows[i];
                // Hashtable.Add throws if two rows produce the same key, so existing rows must be
                // unique over the key fields.
                DBKeys.Add(ShipWeightDatabase.MakeKey(row, keyFields), i);
            }
            Table.Clear();
        }

        /// <summary>
        /// Loads each existing row's GUID and weight group for the project into XMLKeys. It skips
        /// empty GUIDs and keeps the first row of any repeated GUID.
        /// </summary>
        protected void SetXMLKeys()
        {
            XMLKeys = new Hashtable();

            string conn_str = ShipWeightDatabase.UseSQLUser
                            ? "Database=" + Forms.ImportForm.sDbName + ";" + "Server=" + Forms.ImportForm.sServer + ";" +
                              "User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";Connect Timeout=300"
                            : "Database=" + Forms.ImportForm.sDbName + ";" + "Server=" + Forms.ImportForm.sServer + ";" +
                              "Integrated Security=SSPI;" + "Connect Timeout=300";

            SqlConnection conn = new SqlConnection(conn_str);

            string query = String.Format("SELECT [WgtGrp],[{0}]", Util.GUIDField);
            query += " FROM " + DB_table + " WHERE [ProjectID]=@ProjectID";

            SqlDataAdapter adapter = new SqlDataAdapter();
            adapter.SelectCommand = new SqlCommand(query, conn);
            adapter.SelectCommand.Parameters.AddWithValue("@ProjectID", Forms.ImportForm.sProName ?? string.Empty);

            DataSet dataSet = new DataSet();
            adapter.Fill(dataSet, DB_table);
            DataTable Table = dataSet.Tables[DB_table];
            // A GUID found again is reported once, after the loop; the rows after it still count.
            bool duplicate = false;
            for (int i = 0; i < Table.Rows.Count; i++)
            {
                DataRow row = Table.Rows[i];
                // Items that came from elsewhere have no GUID; they are not duplicates.
                if (row[Util.GUIDField].ToString() == "") continue;
                if (XMLKeys.ContainsKey(row[Util.GUIDField].ToString())) { duplicate = true; continue; }
                XMLKeys.Add(row[Util.GUIDField].ToString(), row["WgtGrp"].ToString());
            }
            if (duplicate)
            {
                string s = String.Format("Duplicate GUID in field {0}", Util.GUIDField);
                GUIOutput.Log(form, s, true);
                GUIOutput.Message(s);
            }
            Table.Clear();
        }

        /// <summary>
        /// The key that inserts and updates are queued under: the GUID for XML and ShipConstructor
        /// imports, which IsDuplicate matches by GUID, and the key fields for all others.
        /// </summary>
        protected string CalcDataKey()
        {
            if (form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
                return data[Util.GUIDField].ToString();
            return ShipWeightDatabase.MakeKey(data, ShipWeightDatabase.KeyFields);
        }

        /// <summary>
        /// Key of the log record, built from the same key fields that the non-GUID data key uses.
        /// </summary>
        protected string CalcDataLogKey()
        {
            return ShipWeightDatabase.MakeKey(data_log, ShipWeightDatabase.KeyFields);
        }

        protected void InsertCommandParameters(SWRecord recs, ref SqlCommand sc, bool update = false)
        {
            IDictionaryEnumerator entries = recs.GetEnumerator();
            entries.Reset();
            sc.Parameters.Clear();
            int pre = 0;
            while (entries.MoveNext())
            {
                // When update is set, these two skips must match the ones in BuildUpdateCommand
                // exactly. A field skipped in only one place would shift every later @v name onto
                // the wrong column.
                if (update && (form.rbFulcrumXML.Checked || Util.ShipConstructorImport) &&
                    entries.Key.ToString() == "WgtGrp" &&
                    entries.Value.ToString() == FormatField.TempField) continue;
                if (update && entries.Key.ToString() == "WgtGrp" && form.DoNotUpdateWeightGroupCheckBox.Checked) continue;
                string par_name = "@v" + pre++;
                // Every record key must be a column in SQLTypes. A missing one yields null here,
                // and unboxing null to SqlDbType throws.
                SqlDbType par_type = (SqlDbType)SQLTypes[(string)entries.Key];
                sc.Parameters.Add(new SqlParameter(par_name, par_type));

                // A null value is sent as DBNull, because ADO.NET treats a parameter whose Value
                // is null as not supplied.
                if (entries.Value == null)
                {
                    sc.Parameters[par_name].Value = DBNull.Value;
                }
                else
                {
                    sc.Parameters[par_name].Value = entries.Value; // Actual import
                }
            }
        }

        protected void BuildDeleteCommand(SWRecord recs, ref SqlCommand sc, int pre)
        {
            // INTENTIONALLY LEFT EMPTY
        }

        /// <summary>
        /// Both halves enumerate the same record in the same order, which keeps the SET
        /// placeholders paired with their parameters.
        /// </summary>
        protected void BuildUpdateCommandWithParameters(SWRecord recs, ref SqlCommand sc)
        {
            BuildUpdateCommand(recs, ref sc);
            InsertCommandParameters(recs, ref sc, true);
        }

        protected void BuildUpdateCommand(SWRecord recs, ref SqlCommand sc)
        {
            StringBuilder cch = new StringBuilder(1024);

            cch.Append("UPDATE ");
            cch.Append(DB_table);
            cch.Append(" SET ");
            IDictionaryEnumerator entries = recs.GetEnumerator();
            entries.Reset();
            int pre = 0;
            while (entries.MoveNext())
            {
                // For GUID-keyed imports a WgtGrp that still holds TempField is left out, so the
                // row keeps its current group. When the form asks not to update weight groups,
                // WgtGrp is always left out.
                if ((form.rbFulcrumXML.Checked || Util.ShipConstructorImport) &&
                    entries.Key.ToString() == "WgtGrp" &&
                    entries.Value.ToString() == FormatField.TempField) continue;
                if (entries.Key.ToString() == "WgtGrp" && form.DoNotUpdateWeightGroupCheckBox.Checked) continue;
                cch.Append(entries.Key);
                cch.Append(" = ");
                cch.Append("@v" + pre++ + ", "); // variable name, e.g. 'v5'
            }
            // Drops the trailing comma and space left by the last assignment.
            cch.Remove(cch.Length - 2, 2);
            string key = ShipWeightDatabase.KeyFields[0];
            // Single quotes are doubled inside the literal, so an ItemNo of A'1 becomes ItemNo =
            // 'A''1'. The first key field is always matched.
            cch.Append(string.Format(" WHERE {0} = '{1}'", key, Convert.ToString(recs[key]).Replace("'", "''")));
            for (int i = 1; i < ShipWeightDatabase.KeyFields.Count; i++)
            {
                key = ShipWeightDatabase.KeyFields[i];
                // For GUID-keyed imports WgtGrp is not matched, so the row is found by the
                // remaining key fields whatever group it holds.
                if (key == "WgtGrp" && (form.rbFulcrumXML.Checked || Util.ShipConstructorImport))
                    continue;
                cch.Append(string.Format(" AND {0} = '{1}'", key, Convert.ToString(recs[key]).Replace("'", "''")));
            }

            sc.CommandText = cch.ToString();
        }

        /// <summary>
        /// Serves both batched inserts and AddDeductionItem. The column list and the parameters
        /// come from the same enumeration order.
        /// </summary>
        protected void BuildInsertCommandWithParameters(SWRecord recs, ref SqlCommand sc)
        {
            BuildInsertCommand(recs, ref sc);
            InsertCommandParameters(recs, ref sc);
        }

        protected void BuildInsertCommand(SWRecord recs, ref SqlCommand sc)
        {
            StringBuilder cch = new StringBuilder(1024);

            cch.Append("INSERT INTO ");
            cch.Append(DB_table);
            cch.Append(" (");
            IDictionaryEnumerator entries = recs.GetEnumerator();
            entries.Reset();
            while (entries.MoveNext())
            {
                cch.Append(entries.Key);
                cch.Append(", ");
            }
            cch.Remove(cch.Length - 2, 2);
            cch.Append(") VALUES (");
            entries.Reset();
            int pre = 0;
            while (entries.MoveNext())
            {
                cch.Append("@v" + pre++ + ", ");
            }
            cch.Remove(cch.Length - 2, 2);
            cch.Append(")");

            sc.CommandText = cch.ToString();
        }

        /// <summary>
        /// A record is a duplicate if its key matches an existing row loaded at start, or a key
        /// already queued in this run as an insert or an update. GUID-keyed imports match by GUID
        /// and all others by the key fields.
        /// </summary>
        protected virtual bool IsDuplicate()
        {
            bool dupl = false;
            if (form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
            {
                string key = data[Util.GUIDField].ToString();
                // For these imports inserts and updates are keyed by the GUID as well, so items
                // repeated within the file also match.
                if (XMLKeys.ContainsKey(key) || inserts.ContainsKey(key) || updates.ContainsKey(key))
                    dupl = true;
            }
            else
            {
                string key = ShipWeightDatabase.MakeKey(data, ShipWeightDatabase.KeyFields);
                if (DBKeys.ContainsKey(key) || inserts.ContainsKey(key) || updates.ContainsKey(key))
                    dupl = true;
            }
            return dupl;
        }

        public virtual void Setup()
        {
            // INTENTIONALLY LEFT EMPTY
        }

        /// <summary>
        /// Stores one field's value in data, or in data_log when isLog is set, replacing any
        /// earlier value of that field. Numeric fields are trimmed, have a comma turned into a dot,
        /// are validated and converted to decimal, and may be checked against limits; ferror
        /// reports the outcome.
        /// </summary>
        protected virtual void WriteField(string chField, string chValue, int ind, bool isLog, ref FormatError ferror)
        {
            if (FormatField.IsNumericField(chField))
            {
                chValue = chValue.Trim();
                // Resetting to NONE lets the caller read the result for this field alone. Field
                // and Value are set so that any message names the trimmed input.
                ferror.SetError(FormatError.ErrorType.NONE);
                ferror.Field = chField;
                ferror.Value = chValue;

                // Comma decimals are accepted: 3,5 becomes 3.5 before validation.
                chValue = Util.CommaToDot(chValue);
                decimal chValueConverted = 0;
                if (!Util.IsValidDecimal(chValue))
                {
                    ferror.SetError(FormatError.ErrorType.INVALIDNUMBER);
                }
                else
                {
                    chValueConverted = Util.ConvertValidToNumeric(chValue);

                    // Limits are checked only when halting or reporting is selected; ind tells the
                    // formatter which field's limits apply.
                    if ((form.cbLimitsHalt.Checked || form.cbLimitsReport.Checked) &&
                        !field_formatter.WithinLimits(chValueConverted, ind))
                    {
                        // Halt takes precedence over report when both are selected. Halt escalates
                        // the error to ABORT without recording it here, while report raises a
                        // WARNING and records it.
                        if (form.cbLimitsHalt.Checked)
                        {
                            ferror.SetError(FormatError.ErrorType.LIMITERROR);
                            ferror.EscalateSeverity(FormatError.Severity.ABORT);
                        }
                        else if (form.cbLimitsReport.Checked)
                        {
                            ferror.SetError(FormatError.ErrorType.LIMITERROR);
                            ferror.EscalateSeverity(FormatError.Severity.WARNING);
                            FormatError.RecordError(ferror);
                        }
                    }
                }

                // Any error, or an invalid number, stores null instead of the raw text, so the
                // numeric column receives a database null rather than a string that cannot be
                // converted.
                if (ferror.IsError() || ferror.GetErrorType() == FormatError.ErrorType.INVALIDNUMBER)
                {
                    if (isLog)
                    {
                        if (data_log.ContainsKey(chField))
                            data_log[chField] = null;
                        else
                            data_log.Add(chField, null);
                    }
                    else
                    {
                        if (data.ContainsKey(chField))
                            data[chField] = null;
                        else
                            data.Add(chField, null);
                    }
                }
                else if (isLog)
                {
                    if (data_log.ContainsKey(chField))
                        data_log[chField] = chValueConverted;
                    else
                        data_log.Add(chField, chValueConverted);
                }
                else
                {
                    if (data.ContainsKey(chField))
                        data[chField] = chValueConverted;
                    else
                        data.Add(chField, chValueConverted);
                }
            }
            else
            {
                // Non-numeric fields are stored exactly as given, without trimming.
                if (isLog)
                {
                    if (data_log.ContainsKey(chField))
                        data_log[chField] = chValue;
                    else
                        data_log.Add(chField, chValue);
                }
                else
                {
                    if (data.ContainsKey(chField))
                        data[chField] = chValue;
                    else
                        data.Add(chField, chValue);
                }
            }
        }

        public virtual void WriteField(string chField, string chValue, int ind, ref FormatError ferror)
        {
            WriteField(chField, chValue, ind, false, ref ferror);
        }

        public virtual void WriteLog(string chField, string chValue, int ind, ref FormatError ferror)
        {
            WriteField(chField, chValue, ind, true, ref ferror);
        }

        /// <summary>
        /// Sets or replaces ItemNo in data only, never in data_log.
        /// </summary>
        public virtual void WriteItemNo(string chItemNo)
        {
            if (data.ContainsKey("ItemNo"))
                data["ItemNo"] = chItemNo;
            else
                data.Add("ItemNo", chItemNo);
        }

        // Set default values and date
        public virtual void WriteMandatoryFields(ref FormatError ferror)
        {
            // Finishes the current record and queues it. A record rejected by ShouldRecordBeAdded
            // is dropped here, before any default is added and before row_number counts it.
            if (!ShouldRecordBeAdded(ref data)) return;

            if (!data.ContainsKey("ProjectID")) data.Add("ProjectID", Forms.ImportForm.sProName);
            // A missing or empty WgtGrp is set to FormatField.TempField, so every record has a
            // group.
            if (!data.ContainsKey("WgtGrp")) data.Add("WgtGrp", FormatField.TempField);
            if (data["WgtGrp"].ToString() == "") data["WgtGrp"] = FormatField.TempField;

            List<string> keyFields = ShipWeightDatabase.KeyFields;
            // MakeKey needs every key field, so any absent key field is added as an empty string
            // before the key is taken.
            foreach (string key in keyFields)
                // Add missing key fields as empty strings
                if (!data.ContainsKey(key))
                    data.Add(key, "");
            // data_key is taken at this point, before the weight fields, codes and filtering below
            // change data.
            string data_key = CalcDataKey();

            // This first check runs before the weight defaults are added. SetOldWeightValues fills
            // only fields that are still missing; once defaults were in place nothing would be
            // missing and the stored values would never be read.
            if (IsDuplicate())
            {
                if (form.cbEditExisting.Checked)
                {
                    SetOldWeightValues(keyFields);
                }
            }

            // Weight fields that the file did not give, and that were not read from an existing
            // row above, fall back to the FormatField defaults.
            if (!data.ContainsKey("NoOff")) data.Add("NoOff", FormatField.DefaultNoOf);
            if (!data.ContainsKey("Factor")) data.Add("Factor", FormatField.DefaultFactor);
            if (!data.ContainsKey("Length")) data.Add("Length", FormatField.DefaultLength);
            if (!data.ContainsKey("Width")) data.Add("Width", FormatField.DefaultWidth);
            if (!data.ContainsKey("UnitWeight")) data.Add("UnitWeight", FormatField.DefaultWeight);

            // RegDate, RegUser and EditUser are always overwritten with the form's date and user,
            // even when the file supplied them.
            if (data.ContainsKey("RegDate"))
                data["RegDate"] = form.sDate;
            else
                data.Add("RegDate", form.sDate);

            if (data.ContainsKey("RegUser"))
                data["RegUser"] = form.sUser;
            else
                data.Add("RegUser", form.sUser);

            if (data.ContainsKey("EditUser"))
                data["EditUser"] = form.sUser;
            else
                data.Add("EditUser", form.sUser);

            // For GUID-keyed imports the UnitWeight read from the file is divided by the quantity
            // factors before the weight step below runs.
            if (form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
                data["UnitWeight"] = CalcFulcrumUnitWeight(data);

            // Only one weight side is derived. With Weight mapped, UnitWeight is computed from
            // Weight; otherwise Weight is computed from UnitWeight. Data must therefore hold
            // Weight whenever WeightMapped is set.
            if (FormatField.WeightMapped)
                data["UnitWeight"] = CalcUnitWeight(data);
            else
                data["Weight"] = CalcWeight(data);

            // When ImportTimeCode is set, the field it names receives the import date.
            if (SmartImport.Importer.ImportFactory.ImportTimeCode != null)
            {
                if (data.ContainsKey(SmartImport.Importer.ImportFactory.ImportTimeCode))
                    data[SmartImport.Importer.ImportFactory.ImportTimeCode] = form.sDate;
                else
                    data.Add(SmartImport.Importer.ImportFactory.ImportTimeCode, form.sDate);
            }

            // Default code tuples from the current project's entry in DefaultCodeIDs are added,
            // and fields already present keep their values.
            if (ShipWeightDatabase.DefaultCodeIDs.ContainsKey(data["ProjectID"].ToString()))
            {
                foreach (var tuple in ShipWeightDatabase.DefaultCodeIDs[data["ProjectID"].ToString()])
                {
                    if (data.ContainsKey(tuple.Item1))
                        continue;
                    data.Add(tuple.Item1, tuple.Item2);
                }
            }

            // Filtering can move the record to TempField and rename its ItemNo. data_key keeps the
            // key from before this step, while the IsDuplicate call below works on the changed
            // data.
            FilterCreoImport(data);

            // row_number counts records that passed ShouldRecordBeAdded, starting at 1, and it is
            // the number reported for duplicate rows.
            row_number++;

            // A duplicate has three outcomes. With replace or edit selected it is queued as an
            // update, unless its key was already queued in this run. With halt selected the import
            // aborts. With none of these selected the record is dropped without a message.
            if (IsDuplicate())
            {
                /////////////////////////////////////////////////////
                // ERSÄTT BEFINTLIGA OBJEKT                        //
                /////////////////////////////////////////////////////
                if (form.cbReplaceExisting.Checked || form.cbEditExisting.Checked)
                {
                    // A key queued earlier in this run means the file itself repeats the item. The
                    // row is recorded and the import aborts instead of updating the item twice.
                    if (inserts.ContainsKey(data_key) || updates.ContainsKey(data_key))
                    {
                        // Flagga duplicerad rad.
                        file_dupl_rows.Add(row_number);
                        ferror.SetError(FormatError.ErrorType.FILEDUPLICATEITEM);
                        ferror.Value = data_key;
                        ferror.Row = row_number;
                        form.AddToLogWindow(
                            Environment.NewLine + ferror.GetErrorMessage("", "") + Environment.NewLine);
                        ferror.EscalateSeverity(FormatError.Severity.ABORT);
                        return;
                    }

                    AddRecord(data, ref UpdateRecords);
                    if (updates.ContainsKey(data_key))
                        GUIOutput.Log(form, $"DatabaseWriter: Duplicate key: {data_key} in updates", true);
                    else
                        updates.Add(data_key, 1);
                }
                /////////////////////////////////////////////////////
                // STOPPA OM DET FINNS DUPLICERADE OBJEKT          //
                /////////////////////////////////////////////////////
                else if (form.cbHaltOnDuplicates.Checked)
                {
                    // Halting tells a repeat inside the file (FILEDUPLICATEITEM) apart from a
                    // match with an existing row (DUPLICATEITEM). Both escalate to ABORT and
                    // return before anything is queued.
                    if (inserts.ContainsKey(data_key) || updates.ContainsKey(data_key))
                    {
                        // Flagga duplicerad rad i filen.
                        file_dupl_rows.Add(row_number);
                        ferror.SetError(FormatError.ErrorType.FILEDUPLICATEITEM);
                        ferror.Value = data_key;
                        ferror.Row = row_number;
                        form.AddToLogWindow(
                            Environment.NewLine + ferror.GetErrorMessage("", "") + Environment.NewLine);
                        ferror.EscalateSeverity(FormatError.Severity.ABORT);
                        return;
                    }
                    // Flagga duplicerad rad i databasen.
                    dupl_rows.Add(row_number);
                    ferror.SetError(FormatError.ErrorType.DUPLICATEITEM);
                    ferror.Row = row_number;
                    form.AddToLogWindow(Environment.NewLine + ferror.GetErrorMessage("", "") + Environment.NewLine);
                    ferror.EscalateSeverity(FormatError.Severity.ABORT);
                    return;
                }

            }
            else
            {
                // Each new item_temp row takes the current FirstAvailableUniqueNoInPlayground, and
                // the postfix decrement then lowers it by one, so the next row gets a different
                // number.
                if (DB_table.ToUpper() == "ITEM_TEMP")
                {
                    // Need to create a unique id for items in table "item_temp" since the id has to be unique to be part of the primary key in this particular table.
                    data.Add("UniqueNo", ShipWeightDatabase.FirstAvailableUniqueNoInPlayground--);
                }
                
                // A new record is copied into InsertRecords and its key is kept in inserts, so a
                // later row with the same key counts as a duplicate.
                AddRecord(data, ref InsertRecords);

                if (inserts.ContainsKey(data_key))
                    GUIOutput.Log(form, $"DatabaseWriter: Duplicate key: {data_key} in inserts", true);
                else
                    inserts.Add(data_key, 1);
            }
        }

        // Update the unitweight of the fulcrum-item.
        // (unitweight = unitweight/(NoOff * Factor * Length * Width))
        private decimal CalcFulcrumUnitWeight(Dictionary<string, object> sr)
        {
            // NoOff falls back to 1 when null; the other factors are cast directly and must hold
            // decimals. Example: UnitWeight 12 with NoOff 2, Factor 1, Length 3 and Width 1 gives
            // a factor of 6 and a result of 2. A zero factor returns UnitWeight unchanged.
            decimal factor = (decimal)(sr["NoOff"] ?? 1m) * (decimal)sr["Factor"] * (decimal)sr["Length"] * (decimal)sr["Width"];
            if (!Util.IsZero(factor))
                return (decimal)sr["UnitWeight"] / factor;
            return (decimal)sr["UnitWeight"];
        }

        // Update the unitweight of the object.
        // (unitweight = weight/(NoOff * Factor * Length * Width))
        private decimal CalcUnitWeight(Dictionary<string, object> sr)
        {
            // Each zero factor is replaced by 1 both locally and in the record, so the stored
            // quantities never make the product zero. Example: Weight 60 with NoOff 2, Factor 0,
            // Length 3 and Width 5 turns Factor into 1 and returns 60 / 30 = 2.
            decimal tempNoOff = (decimal)sr["NoOff"];
            if (Util.IsZero(tempNoOff))
            {
                tempNoOff = 1;
                sr["NoOff"] = 1;
            }

            decimal tempFactor = (decimal)sr["Factor"];
            if (Util.IsZero(tempFactor))
            {
                tempFactor = 1;
                sr["Factor"] = 1;
            }

            decimal tempLength = (decimal)sr["Length"];
            if (Util.IsZero(tempLength))
            {
                tempLength = 1;
                sr["Length"] = 1;
            }

            decimal tempWidth = (decimal)sr["Width"];
            if (Util.IsZero(tempWidth))
            {
                tempWidth = 1;
                sr["Width"] = 1;
            }

            decimal localFactor = tempNoOff * tempFactor * tempLength * tempWidth;
            if (!Util.IsZero(localFactor))
                return (decimal)sr["Weight"] / localFactor;
            return (decimal)sr["UnitWeight"];
        }

        // Update the weight of the object.
        // (weight = unitweight*(NoOff * Factor * Length * Width))
        private decimal CalcWeight(Dictionary<string, object> sr)
        {
            // NoOff falls back to 1 when null. Example: NoOff 2, Factor 1.5, Length 2, Width 1 and
            // UnitWeight 10 give a Weight of 60.
            return (decimal)(sr["NoOff"] ?? 1m)
                   * (decimal)sr["Factor"]
                   * (decimal)sr["Length"]
                   * (decimal)sr["Width"]
                   * (decimal)sr["UnitWeight"];
        }

        /// <summary>
        /// When Util.CreoImport is set, moves an item out of its weight group if it breaks a
        /// CreoReader limit. The limits are checked in this order: weight above the maximum, then
        /// LCG, TCG or VCG above the X, Y or Z maximum, then density at or beyond its bounds. The
        /// first limit broken sets WgtGrp to TempField and ItemNo to a suffixed name, and the
        /// remaining checks are skipped.
        /// </summary>
        private void FilterCreoImport(Dictionary<string, object> data)
        {
            if (Util.CreoImport)
            {
                bool maxWeight = false;
                // The base name is built before anything changes, so a moved item keeps a trace of
                // its original group. Example: WgtGrp 400 and ItemNo 12 over the weight limit
                // become ItemNo 400_12_maxWeight in TempField.
                string itemNo = $"{data["WgtGrp"]}_{data["ItemNo"]}";

                if (Readers.CreoReader.MaxWeightInKgs != null)
                {
                    // A value that does not convert to a number skips its check and leaves the
                    // item where it is.
                    decimal? weight = Util.ConvertToNumeric(data["Weight"].ToString());
                    if (weight != null)
                    {
                        if (weight > (decimal)Readers.CreoReader.MaxWeightInKgs.Value)
                        {
                            data["ItemNo"] = $"{itemNo}_maxWeight";
                            data["WgtGrp"] = FormatField.TempField;
                            maxWeight = true;
                        }
                    }
                }

                if (!maxWeight && Readers.CreoReader.MaxXInMeters != null)
                {
                    decimal? LCG = Util.ConvertToNumeric(data["LCG"].ToString());
                    if (LCG != null)
                    {
                        if (LCG > (decimal)Readers.CreoReader.MaxXInMeters.Value)
                        {
                            data["ItemNo"] = $"{itemNo}_maxX";
                            data["WgtGrp"] = FormatField.TempField;
                            maxWeight = true;
                        }
                    }
                }

                if (!maxWeight && Readers.CreoReader.MaxYInMeters != null)
                {
                    decimal? TCG = Util.ConvertToNumeric(data["TCG"].ToString());
                    if (TCG != null)
                    {
                        if (TCG > (decimal)Readers.CreoReader.MaxYInMeters.Value)
                        {
                            data["ItemNo"] = $"{itemNo}_maxY";
                            data["WgtGrp"] = FormatField.TempField;
                            maxWeight = true;
                        }
                    }
                }

                if (!maxWeight && Readers.CreoReader.MaxZInMeters != null)
                {
                    decimal? VCG = Util.ConvertToNumeric(data["VCG"].ToString());
                    if (VCG != null)
                    {
                        if (VCG > (decimal)Readers.CreoReader.MaxZInMeters.Value)
                        {
                            data["ItemNo"] = $"{itemNo}_maxZ";
                            data["WgtGrp"] = FormatField.TempField;
                            maxWeight = true;
                        }
                    }
                }

                // Density is compared inclusively at both bounds, unlike the strict comparisons
                // above. If both bounds match, the _densMax name replaces the _densMin one.
                if (!maxWeight && Readers.CreoReader.DensityCode != "")
                {
                    decimal? density = Util.ConvertToNumeric(data[Readers.CreoReader.DensityCode].ToString());
                    if (density != null)
                    {
                        if (Readers.CreoReader.DensityUnderflow != null && density <= Readers.CreoReader.DensityUnderflow)
                        {
                            data["ItemNo"] = $"{itemNo}_densMin";
                            data["WgtGrp"] = FormatField.TempField;
                            maxWeight = true;
                        }

                        if (Readers.CreoReader.DensityOverflow != null && density >= Readers.CreoReader.DensityOverflow)
                        {
                            data["ItemNo"] = $"{itemNo}_densMax";
                            data["WgtGrp"] = FormatField.TempField;
                            maxWeight = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When an existing item is edited, reads the stored values of only those weight fields
        /// that the file did not supply, so values from the file take precedence over stored ones.
        /// </summary>
        private void SetOldWeightValues(List<string> keyFields)
        {
            List<string> missingFields = new List<string>();

            if (!data.ContainsKey("NoOff")) missingFields.Add("NoOff");
            if (!data.ContainsKey("Factor")) missingFields.Add("Factor");
            if (!data.ContainsKey("Length")) missingFields.Add("Length");
            if (!data.ContainsKey("Width")) missingFields.Add("Width");
            if (!data.ContainsKey("UnitWeight")) missingFields.Add("UnitWeight");

            if (!missingFields.Any()) return;

            // Update the data dictionary with new values for the missing fields.
            ShipWeightDatabase.SetWeightValues(missingFields, ref data, DB_table);
        }

        /// <summary>
        /// When the rbCreo option is restricted to one group, rejects records outside the selected
        /// group. Returning false makes WriteMandatoryFields skip the record entirely.
        /// </summary>
        private bool ShouldRecordBeAdded(ref Dictionary<string, object> data)
        {
            //Bortfiltrera de objekt som inte är av den valda typen som man selekterat i GUI Listboxen i Creo_form

            if (form.rbCreo.Checked && Readers.DataStructures.CreoItem.CreoGroupString != "All" &&
                data.ContainsKey("WgtGrp"))
            {
                // With this option every record is first moved into the selected group. After
                // that, a record is rejected only if the selected group equals TempField.
                if (form.ImportAllItemsIntoSelectedCreoGroupRadioButton.Checked)
                {
                    data["WgtGrp"] = Readers.DataStructures.CreoItem.CreoGroupString;
                }

                // A record without WgtGrp never reaches this point; it skips the filter and is
                // kept.
                string weightGroup = (string)data["WgtGrp"];

                if (weightGroup == FormatField.TempField ||
                    (weightGroup != Readers.DataStructures.CreoItem.CreoGroupString))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Copies every entry of data into a new SWRecord and appends it to rec_list. If an
        /// exception occurs, a message box shows it and nothing is appended.
        /// </summary>
        public void AddRecord(Dictionary<string, object> data, ref List<SWRecord> rec_list)
        {
            try
            {
                SWRecord rec = new SWRecord();
                IDictionaryEnumerator entries = (IDictionaryEnumerator)data.GetEnumerator();
                entries.Reset();
                while (entries.MoveNext())
                {
                    rec[(string)entries.Key] = entries.Value;
                }
                rec_list.Add(rec);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace, "DatabaseWriter: AddRecord", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Must be called before the first field of each record. It replaces data and data_log, so
        /// nothing carries over from the previous record.
        /// </summary>
        public virtual void Pre()
        {
            // Initialize the fields needed by a new insertion data row...
            data = new Dictionary<string, object>();
            data_log = new Dictionary<string, object>();
        }

        /// <summary>
        /// Weight of a table row as the product of its quantity columns and UnitWeight, using 1 for
        /// a null factor and 0 for a null UnitWeight.
        /// </summary>
        protected decimal CalcWeight(DataRow updRow)
        {
            return (decimal)(updRow["NoOff"] ?? 1)
                   * (decimal)(updRow["Factor"] ?? 1)
                   * (decimal)(updRow["Length"] ?? 1)
                   * (decimal)(updRow["Width"] ?? 1)
                   * (decimal)(updRow["UnitWeight"] ?? 0);
        }

        /// <summary>
        /// Called after each record. It writes a batch only when the number of queued keys plus
        /// pending deletions is an exact multiple of Util.BatchSize; with a batch size of 100 that
        /// happens at 100, 200, 300 and so on.
        /// </summary>
        public virtual void Post()
        {
            int doLogging = inserts.Count + updates.Count + dataReader.DeleteItems.Count;
            if (doLogging > 0)
            {
                // Returning here between batches also skips the duplicate-row log lines below,
                // which are written only at batch points and in Cleanup.
                if ((doLogging) % Util.BatchSize != 0) return;

                // Do the actual recording of data, but only when there is a batch amount of data to write
                form.batchBar.Maximum = InsertRecords.Count + UpdateRecords.Count + DeleteRecords.Count;
                Util.CurBatch++;
                // CurBatch is capped so the label never shows more batches than NumBatch.
                if (Util.CurBatch > Util.NumBatch) Util.CurBatch = Util.NumBatch;
                form.batchBarText.Text = $"{Util.CurBatch}/{Util.NumBatch}";
                form.batchBarText.Update();

                WriteToDB(false);
            }

            foreach (int row in dupl_rows)
                form.AddToLogWindow(Environment.NewLine + "Duplicate item at line " + row);

            foreach (int row in file_dupl_rows)
                form.AddToLogWindow(Environment.NewLine + "Internal duplicate item at line " + row);
        }

        /// <summary>
        /// The base class writes nothing; a subclass supplies the actual database write. Post
        /// passes false and Cleanup passes true.
        /// </summary>
        protected virtual void WriteToDB(bool delTemp)
        { }

        protected virtual void DeleteFromDB()
        { }

        /// <summary>
        /// Ends the run. It writes whatever is left after the last full batch, reports duplicate
        /// rows, closes read_conn and, unless the user aborted, fills all the progress bars.
        /// </summary>
        public virtual void Cleanup()
        {
            // Writes whatever remains after the last full batch.
            if ((inserts.Count + updates.Count + dataReader.DeleteItems.Count) > 0)
            {
                Util.CurBatch++;
                if (Util.CurBatch > Util.NumBatch) Util.CurBatch = Util.NumBatch;
                form.batchBarText.Text = $"{Util.CurBatch}/{Util.NumBatch}";
                form.batchBarText.Update();

                WriteToDB(true);
            }
            foreach (int row in dupl_rows)
                form.AddToLogWindow(Environment.NewLine + "Duplicate item at line " + row);

            foreach (int row in file_dupl_rows)
                form.AddToLogWindow(Environment.NewLine + "Internal duplicate item at line " + row);

            // read_conn is closed before the abort check, so it is released on both paths.
            read_conn.Close();

            if (Util.AbortImport)
            {
                GUIOutput.Log(form, "Import aborted by user.", true);
                return;
            }

            // Setting Step to Maximum makes a single PerformStep fill the bar.
            form.readerProgressBar.Step = form.readerProgressBar.Maximum;
            form.readerProgressBar.PerformStep();
            form.proBar.Step = form.proBar.Maximum;
            form.proBar.PerformStep();

            if (form.cbBatch.Checked)
            {
                form.readerBatchProgressBar.Step = form.readerBatchProgressBar.Maximum;
                form.readerBatchProgressBar.PerformStep();
                form.batchBar.Step = form.batchBar.Maximum;
                form.batchBar.PerformStep();
            }
        }

        public virtual void Log()
        {
        }

        /// <summary>
        /// Returns an ItemNo that is not yet in allocatedUniqueItemNos and adds it to the set. The
        /// base is item_dupl for TempField and group_item_dupl otherwise, and a counter is appended
        /// on a clash. Example: group A and item 7 give A_7_dupl, then A_7_dupl1, then A_7_dupl2.
        /// </summary>
        public string NewUniqueDuplicateItemNo(ref HashSet<string> allocatedUniqueItemNos, string wgtGrp, string itemNo)
        {
            string itemNoWithoutCounter = (wgtGrp == FormatField.TempField)
                                          ? $"{itemNo}_dupl"
                                          : $"{wgtGrp}_{itemNo}_dupl";
            string newUniqueItemNo = itemNoWithoutCounter;
            int uniqueCounter = 0;

            while (allocatedUniqueItemNos.Contains(newUniqueItemNo))
            {
                newUniqueItemNo = $"{itemNoWithoutCounter}{++uniqueCounter}";
            }

            allocatedUniqueItemNos.Add(newUniqueItemNo);

            return newUniqueItemNo;
        }

        /// <summary>
        /// When Util.CreoImport and the duplicate check are both on, moves every item in the
        /// duplicate map from ShipWeightDatabase into TempField under a new unique ItemNo, all
        /// inside one transaction.
        /// </summary>
        public void UpdatePolarisDuplicates()
        {
            if (!Util.CreoImport || !Readers.CreoReader.CheckForPolarisDuplicates)
                return;

            Dictionary<string, List<ShipWeightDatabase.CItem>> itemIdToListOfDuplicatesMap = ShipWeightDatabase.ItemsOrderedByPolarisDuplicateKey(DB_table);
            if (!itemIdToListOfDuplicatesMap.Any())
                return;

            // Clearing both transactions first keeps AbortImport and the catch block from rolling
            // back transactions left from an earlier call.
            Trans = null;
            LogTrans = null;
            SqlConnection logConn = null;

            try
            {
                bool needLogging = (DB_table.ToUpper() == "ITEM") && form.cbLog.Checked;
                if (needLogging)
                    logConn = new SqlConnection(ShipWeightDatabase.LogConnStr);

                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
                {
                    conn.Open();
                    Trans = conn.BeginTransaction();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Transaction = Trans;

                    if (needLogging)
                    {
                        logConn.Open();
                        LogTrans = logConn.BeginTransaction();
                        SqlCommand log_cmd = logConn.CreateCommand();
                        log_cmd.Transaction = LogTrans;
                    }


                    // A single set serves all groups, so no two renamed items receive the same
                    // ItemNo in this run.
                    HashSet<string> allocatedUniqueItemNos = new HashSet<string>();
                    foreach (var itemIdToListOfDuplicatesPair in itemIdToListOfDuplicatesMap)
                    {
                        foreach (var duplItem in itemIdToListOfDuplicatesPair.Value)
                        {
                            string itemNoUnique = NewUniqueDuplicateItemNo(ref allocatedUniqueItemNos, duplItem.WgtGrp, duplItem.ItemNo);
                            // Each row is matched by project, old group and old item number, and
                            // every value is passed as a parameter.
                            cmd.CommandText = "UPDATE " + DB_table
                                      + " SET WgtGrp = @TempField"
                                      + ", ItemNo = @NewItemNo"
                                      + " WHERE ProjectId = @ProjectId"
                                      + " AND WgtGrp = @WgtGrp"
                                      + " AND ItemNo = @ItemNo";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@TempField", FormatField.TempField ?? string.Empty);
                            cmd.Parameters.AddWithValue("@NewItemNo", itemNoUnique ?? string.Empty);
                            cmd.Parameters.AddWithValue("@ProjectId", Forms.ImportForm.sProName ?? string.Empty);
                            cmd.Parameters.AddWithValue("@WgtGrp", duplItem.WgtGrp ?? string.Empty);
                            cmd.Parameters.AddWithValue("@ItemNo", duplItem.ItemNo ?? string.Empty);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    Trans.Commit();
                    if (LogTrans != null)
                        LogTrans.Commit();
                    if (logConn != null)
                        logConn.Close();
                }
            }
            catch (System.Exception ex)
            {
                GUIOutput.Message(form, ("Unable to update duplicates." + Environment.NewLine) + ex.Message + Environment.NewLine, "Duplicates update failed", MessageBoxButtons.OK);
                // A committed or rolled back SqlTransaction has no Connection, so this test rolls
                // back only a transaction that is still open.
                if (Trans != null && Trans.Connection != null)
                    Trans.Rollback();
                if (LogTrans != null && LogTrans.Connection != null)
                    LogTrans.Rollback();
                if (logConn != null)
                    logConn.Close();
                return;
            }
        }
    }
}
