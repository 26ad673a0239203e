/*
 * Imports one project from an XML file into every SQL Server table that has a ProjectID column,
 * then reports the elapsed time. ImportTables first counts the file's nodes to size the progress
 * bars and refuses a project name already present in SHIP. It then caches each column's SqlDbType
 * and streams the file through one shared static XmlReader: each element named after a valid table
 * becomes a single parameterised INSERT built from its child elements. Batch mode commits every
 * BatchSize outer-loop reads; otherwise the whole file goes in one transaction. All state lives in
 * static fields, so ImportTables must set them before either writer runs. RemoveProject deletes a
 * project's rows from those same tables.
 */
using System;
using SmartImport.Forms;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace SmartImport.Importer
{
	public static class ProjectImporter
	{
		/// <summary>
		/// Reused for every INSERT; each record overwrites its text and parameters.
		/// </summary>
		private static SqlCommand _cmd;
		private static int _inserted;
        /// <summary>
        /// Maps "table_field" keys from MakeKey to the column's SqlDbType, filled by GetSQLTypes.
        /// </summary>
        private static Hashtable SQLTypes = null;
		private static ImportForm _form;
		public static List<SWRecord> InsertRecords;
		private static XmlReader xmlReader;
		/// <summary>
		/// Used as a set of importable table names; the values are empty placeholders.
		/// </summary>
		private static Hashtable validTableNames;
		private static DateTime _curDate;
		private static SqlConnection _writeConn;
		/// <summary>
		/// Open transaction of the current write pass, or null before batch mode has opened one.
		/// </summary>
		private static SqlTransaction _trans = null;

		public static void ImportTables(string file, ImportForm form)
		{
            try
            {
                DateTime start_time = DateTime.Now;

                // The count is of XML nodes, not text lines, because ReadXML steps the bar once
                // per node read.
                int numLines = GetNumLines(file);	// Count the number of lines in the file
                _form = form;
                _form.projectImportProgressBar.Maximum = _form.projectImportBatchBar.Maximum =  numLines;
                _form.projectImportProgressBar.Minimum = _form.projectImportBatchBar.Minimum = 0;
                _form.projectImportProgressBar.Value = _form.projectImportBatchBar.Value = _form.projectImportProgressBar.Minimum;
                _form.projectImportProgressBar.Step = _form.projectImportBatchBar.Step = 1;

                    // The name comes from the form's project-name box; the argument is ignored.
                    string projectName = (string) GetProjectName(null);
                    if (ProjectExists(ImportForm.sDbName, projectName))
                    {
                        GUIOutput.Message(_form, string.Format("{0} already exists in the database.{1}Please enter a new name for this project.", projectName, Environment.NewLine), "Existing project", MessageBoxButtons.OK);
                        return;
                    }

                    validTableNames = GetValidProjectTableNames(); //Get all tables that can be imported. (Transaction, diatransaction...)
                    SQLTypes = new Hashtable();

                    // Each table's column types must be cached before any insert, because
                    // parameter types are looked up by key.
                    IDictionaryEnumerator enumerator = validTableNames.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        GetSQLTypes((string)enumerator.Key , ImportForm.sProName); // get the datatype of all columns in the specified table.
                    }
                    xmlReader = XmlReader.Create(file);
                    _form.projectImportLabel.Text = "Importing...";
                    bool status;

                    if (form.batchImportIP.Checked)
                        status = WriteToDBBatch();
                    else
                        status = WriteToDB();

                    _form.projectImportLabel.Text = "";
                    _form.projectImportBatchLabel.Text = "";

                    if (!status)	// return on abort or error
                        return;

                    string msg = string.Format("Imported project {0} to ShipWeight from file {1}", projectName, file);
                    TimeSpan finished_timer = DateTime.Now - start_time;
                    // Parts are not zero-padded, so 3 minutes 7 seconds shows as 0:3:7.
                    GUIOutput.Message(msg + string.Format("{0}{0}Process time (h:m:s): {1}:{2}:{3}", Environment.NewLine, finished_timer.Hours, finished_timer.Minutes, finished_timer.Seconds));
                }
                catch (Exception e)
                {
                    // Exceptions from the batch path, which has no handler of its own, are
                    // reported here.
                    GUIOutput.Message(e.Message);
                }
            }
       
		/// <summary>
		/// Every read in the import goes through here, so the bars advance and Application.DoEvents
		/// lets the UI repaint and set the abort flag. Returning false on abort ends every reading
		/// loop at once.
		/// </summary>
		private static bool ReadXML()
		{
			if (_form.projectImportProgressBar.Value < _form.projectImportProgressBar.Maximum)
			{
				_form.projectImportProgressBar.PerformStep();
				Application.DoEvents();
			}

			if (_form.batchImportIP.Checked && _form.projectImportBatchBar.Value < _form.projectImportBatchBar.Maximum)
            {
                // Shows the outer-loop counter of the current batch, not a count of inserted
                // records.
                _form.projectImportBatchBar.Value = _batchProgress;
                Application.DoEvents();
            }

			if (Util.AbortProjectImport)
				return false;

			return xmlReader.Read();
		}

		private static int GetNumLines(string file)
		{
			return PreReadXML(file);
		}

		private static int PreReadXML(string file)
		{
			int recordCount = 0;
			XmlReader pass1reader = XmlReader.Create(file);
			while (pass1reader.Read())
			{
				recordCount++;
			}
			pass1reader.Close();
			return recordCount;
		}

		/// <summary>
		/// Counts outer-loop passes in the current batch; nodes consumed inside GetRecord are not
		/// counted.
		/// </summary>
		private static int _batchProgress = 0;
		private static int BatchSize = 5000;

		/// <summary>
		/// Splits the import into transactions so an abort rolls back only the uncommitted batch.
		/// Earlier batches stay committed.
		/// </summary>
		private static bool WriteToDBBatch()
		{
			using (_writeConn = new SqlConnection(ShipWeightDatabase.ConnStr))
			{
				_writeConn.Open();
				_curDate = DateTime.Now;
				_inserted = 0;
				_batchProgress = 0;
				int batchCount = 0;
				int batchNumber = 0;
				bool newBatch = true;
				_trans = null;

				while (ReadXML())
				{
					// A transaction is only opened when a node is actually read after a commit, so
					// a commit on the last pass leaves no empty transaction behind.
					if (newBatch)
					{
						newBatch = false;
						_trans = _writeConn.BeginTransaction();
						_cmd = _writeConn.CreateCommand();
						_cmd.Transaction = _trans;
						_form.projectImportBatchBar.Maximum = BatchSize;
						_form.projectImportBatchBar.Minimum = 0;
						_form.projectImportBatchBar.Value = _form.projectImportBatchBar.Minimum;
						_form.projectImportBatchBar.Step = 1;
						_form.projectImportBatchLabel.Text = string.Format("Batch {0}",++batchNumber);
					}

					if (xmlReader.NodeType == XmlNodeType.Element && IsValidTableName(xmlReader.Name))
					{
						string table = xmlReader.Name;
						// GetRecord consumes the reader up to this table's end tag, so the outer
						// loop resumes after the record.
						SWRecord rec = GetRecord(table);

						if (!Util.AbortProjectImport && rec.Count > 0)
						{
							BuildInsertCommandWithParameters(rec, ref _cmd, table);
							_cmd.ExecuteNonQuery();
							_inserted++;
							batchCount++;
						}
					}

					// Compares the value before incrementing, so with BatchSize 5000 the commit
					// happens on pass 5001, when the counter had reached 5000, and the counter
					// restarts at 0.
					if (_batchProgress++ == BatchSize)
					{
						_trans.Commit();
						batchCount = 0;
						_batchProgress = 0;
						newBatch = true;
					}
				}
				if (Util.AbortProjectImport)
				{
					string msg = "Project import aborted.";
					if (_trans != null)
					{
						_trans.Rollback();
						msg += Environment.NewLine + "Last batch was rolled back.";
					}
					GUIOutput.Log(_form, msg, true);
					GUIOutput.Message(_form, msg, "Import aborted", MessageBoxButtons.OK);
					_form.projectImportProgressBar.Value = _form.projectImportProgressBar.Minimum;
					_form.projectImportBatchBar.Value = _form.projectImportBatchBar.Minimum;
					return false;
				}
				// Commits the trailing partial batch; batchCount counts inserts since the last
				// commit.
				if (batchCount > 0)
				{
					_trans.Commit();
					_form.projectImportBatchBar.Value = _form.projectImportBatchBar.Maximum;
				}
				return true;
			}
		}

		/// <summary>
		/// Puts the whole file in one transaction, so an abort or error leaves nothing of the
		/// project in the database.
		/// </summary>
		private static bool WriteToDB()
		{
			try
			{
                using (_writeConn = new SqlConnection(ShipWeightDatabase.ConnStr))
				{
					_writeConn.Open();
					_trans = _writeConn.BeginTransaction();
					_cmd = _writeConn.CreateCommand();
					_cmd.Transaction = _trans;
					_curDate = DateTime.Now;
					_inserted = 0;

					// InsertItems handles its own exceptions and returns false, so insert errors
					// are rolled back here with the abort message.
					if (InsertItems())
					{
						_trans.Commit();
						return true;
					}

					string msg = "Project import aborted.";
					if (_trans != null)
					{
						_trans.Rollback();
						msg += Environment.NewLine + "Import was rolled back.";
					}
					GUIOutput.Log(_form, msg, true);
					GUIOutput.Message(_form, msg, "Import aborted", MessageBoxButtons.OK);
					_form.projectImportProgressBar.Value = _form.projectImportProgressBar.Minimum;
					_form.projectImportBatchBar.Value = _form.projectImportBatchBar.Minimum;
					return false;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("Error when importing project: " + e.Message, "Project Import");
				string msg = "Project import aborted.";
				if (_trans != null)
				{
					_trans.Rollback();
					msg += Environment.NewLine + "Import was rolled back.";
				}
				GUIOutput.Log(_form, msg, true);
				_form.projectImportProgressBar.Value = _form.projectImportProgressBar.Minimum;
				_form.projectImportBatchBar.Value = _form.projectImportBatchBar.Minimum;
			}
			return false;
		}

		/// <summary>
		/// Loads the rest of the reader's input as a DOM. It inserts grandchildren of a root named
		/// Project, in the shape Project/group/table, whose names are valid tables.
		/// </summary>
		private static void InsertXMLDocumentItems()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(xmlReader);

			IEnumerator ienum = doc.GetEnumerator();
			while (ienum.MoveNext())
			{
				XmlNode root = (XmlNode)ienum.Current;
				if (root.Name == "Project")
				{
					foreach (object childNodes in root.ChildNodes)
					{
						foreach (XmlNode entity in ((XmlNode)childNodes).ChildNodes)
						{
							if (IsValidTableName(entity.Name))
							{
								WriteFields(entity);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds a record from a DOM node's child elements and inserts it on the shared command
		/// and transaction.
		/// </summary>
		private static void WriteFields(XmlNode node)
		{
			SWRecord recs = new SWRecord();
			string table = node.Name;
			foreach (XmlNode child in node.ChildNodes)
			{
				object v = child.InnerText;
				if (IsWritableField(table, child.Name, ref v))
				{
					recs[child.Name] = v;
				}
			}

			if (!Util.AbortProjectImport && recs.Count > 0)
			{
				BuildInsertCommandWithParameters(recs, ref _cmd, table);
				_cmd.ExecuteNonQuery();
				_inserted++;
			}
		}

		private static bool InsertItems()
		{
	        SWRecord recs = null;
			try
			{
				// Only elements named after valid tables start a record; other nodes, such as the
				// root and grouping elements, are just read past.
				while (ReadXML())
				{
					if (xmlReader.NodeType == XmlNodeType.Element && IsValidTableName(xmlReader.Name))
					{
						string table = xmlReader.Name;
						recs = GetRecord(table);

						if (!Util.AbortProjectImport && recs.Count > 0)
						{
							BuildInsertCommandWithParameters(recs, ref _cmd, table);
							_cmd.ExecuteNonQuery();
							_inserted++;
						}
					}
				}

				if (Util.AbortProjectImport)
					return false;


				return true;
			}
			catch (Exception e)
			{
				// Shows the values of recs. If the failure came from GetRecord, for example
				// int.Parse on bad text, recs still holds the previously inserted record.
				MessageBox.Show("InsertItems: " + e.Message, "Insert into database");

				StringBuilder strTags = new StringBuilder();
				if (recs == null)
					return false;

				foreach (String strKey in recs.GetKeys())
				{
					if (recs.ContainsKey(strKey))
					{
						strTags.AppendLine(recs[strKey].ToString());
					}
				}
				new ErrorForm(strTags.ToString());
				return false;
			}
		}

        /// <summary>
        /// Read the fields of a record up to the end tag of the record
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        private static SWRecord GetRecord(string table)
        {
            SWRecord rec = new SWRecord();

            // Entered with the reader on the table's start tag. The end-tag test comes before
            // ReadXML, so the loop stops on </table> without reading past it.
            while (!xmlReader.EOF && (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == table)) && ReadXML())
            {
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    string fieldName = xmlReader.Name;
                    // GetFieldValue leaves the reader on the field's end tag. That name differs
                    // from the table's, so the loop continues to the next field.
                    object fieldValue = GetFieldValue(fieldName, xmlReader, table);
                    if (IsWritableField(table, fieldName, ref fieldValue))
                    {
                        rec[fieldName] = fieldValue;
                    }
                }
            }
            return rec;
        }

		private static object GetFieldValue(string fieldName, XmlReader xmlReader, string table)
		{
			object ret = null;

			// See if the tag is an empty element then return immediately
			if (xmlReader.IsEmptyElement)
			{
				return GetDefaultValue(fieldName, table);
			}

			// read the value
			bool isReadingValue = true;
			// Keeps the last text node before the end tag. <Name></Name> has none and yields null,
			// which ConvertValueToProperDatatype turns into "" for string columns.
			while (isReadingValue && !xmlReader.EOF && xmlReader.NodeType != XmlNodeType.EndElement)
			{
				if (xmlReader.NodeType == XmlNodeType.Text)
				{
					ret = xmlReader.Value;
				}
				isReadingValue = ReadXML();
			}
			return ret;
		}

		/// <summary>
		/// Gives "" for character columns and null for all others, so an empty numeric field is
		/// inserted as DBNull.
		/// </summary>
		private static object GetDefaultValue(string fieldName, string table)
		{
			string key = MakeKey(table, fieldName);
			if (SQLTypes.ContainsKey(key))
			{
				switch((SqlDbType)SQLTypes[key])
				{
					case SqlDbType.Char:
					case SqlDbType.NChar:
					case SqlDbType.NText:
					case SqlDbType.NVarChar:
					case SqlDbType.Text:
					case SqlDbType.VarChar:
						return "";
				}
			}
			return null;
		}

		private static bool IsValidTableName(string tableName)
		{
			if (validTableNames.ContainsKey(tableName))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns false only for UniqueNo in a table named ITEM, compared case-insensitively.
		/// Every other field is kept, possibly with its value replaced through the ref parameter.
		/// </summary>
		private static bool IsWritableField(string table, string fieldName, ref object value)
		{
			bool ret = true;
			switch (fieldName)
			{
				case "UniqueNo":
                    if (table.ToUpper() == "ITEM")
                    {
						ret = false;
                    }
					break;
				case "ProjectID":
					// The file's ProjectID is discarded so rows land under the name typed on the
					// form.
					value = GetProjectName(value);
					break;
				case "RegUser":
				case "EditUser":
					value = _form.sUser;
					break;
				case "RegDate":
				case "EditDate":
					// Registration and edit dates become the import time, not the values in the
					// file.
					value = DateTime.Now;
					break;
				default:
					value = ConvertValueToProperDatatype(table, fieldName, value);
					break;
			}
			return ret;
		}

		private static object ConvertValueToProperDatatype(string table, string fieldName, object value)
		{
			string key = MakeKey(table, fieldName);
			if (SQLTypes.ContainsKey(key))
			{
				switch ((SqlDbType)SQLTypes[key])
				{
					case SqlDbType.Decimal:
						// We need to clean the text before we can parse it
						if (value != null) value = Util.ConvertToNumeric(value.ToString());
						break;
					case SqlDbType.Int:
					case SqlDbType.SmallInt:
						if (value != null)
							value = int.Parse(value.ToString());
						break;
					case SqlDbType.Char:
					case SqlDbType.NChar:
					case SqlDbType.NText:
					case SqlDbType.NVarChar:
					case SqlDbType.Text:
					case SqlDbType.VarChar:
						if (value != null)
							return value;
						else
							return "";
					// Other types keep the XML text and leave conversion to SqlParameter when the
					// command runs.
					default: break;
				}
				return value;
			}
			// A column missing from SQLTypes yields null.
			return null;
		}

		private static object GetProjectName(object value)
		{
			// don't import the ProjectID field, get it from the settings menu instead
			value = _form.ownProjectNameIP.Text;
			return value;
		}

		private static void BuildInsertCommandWithParameters(SWRecord recs, ref SqlCommand sc, string table)
		{
			BuildInsertCommand(recs, ref sc, table);
			InsertCommandParameters(recs, ref sc, table);
		}

		private static void BuildInsertCommand(SWRecord rec, ref SqlCommand sc, string table)
		{
			StringBuilder sb = new StringBuilder(1024);
			sb.Append("INSERT INTO ");
			sb.Append(table);
			sb.Append(" (");
			IDictionaryEnumerator fieldEnumerator = rec.GetEnumerator();
			fieldEnumerator.Reset();
			while (fieldEnumerator.MoveNext())
			{
				sb.Append(string.Format("[{0}]", fieldEnumerator.Key));
				sb.Append(", ");
			}
			sb.Remove(sb.Length-2, 2);
			sb.Append(") VALUES (");
			fieldEnumerator.Reset();
			int i = 0;
			// The i-th column gets @vi; InsertCommandParameters walks the same enumerator in the
			// same order so names and values line up.
			while (fieldEnumerator.MoveNext())
			{
				sb.Append("@v" + i++ + ", ");
			}
			sb.Remove(sb.Length-2, 2);
			sb.Append(")");
			sc.CommandText = sb.ToString();
		}

		private static void InsertCommandParameters(SWRecord rec, ref SqlCommand sc, string table)
		{
			IDictionaryEnumerator ienum = rec.GetEnumerator();
			ienum.Reset();
			// Clearing is required because the same command is reused for every record.
			sc.Parameters.Clear();
			int i = 0;
			while (ienum.MoveNext())
			{
				string paramName = "@v" + i++;
				string key = MakeKey(table, (string)ienum.Key);
				// The cast assumes the column's key is in SQLTypes; its type comes from the table
				// schema, not from the XML value.
				SqlDbType paramType = ((SqlDbType)SQLTypes[key]);
				sc.Parameters.Add(new SqlParameter(paramName, paramType));
				
				if (ienum.Value == null)
				{
					sc.Parameters[paramName].Value = System.DBNull.Value;
				} else {
					sc.Parameters[paramName].Value = ienum.Value;
				}
			}
		}

		/// <summary>
		/// Add the table and its fields to the SQLTypes list
		/// </summary>
		/// <param name="table">Table Name</param>
		/// <param name="projectName">Project Name</param>
		private static void GetSQLTypes(string table, string projectName)
		{
			SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr);
			conn.Open();
			SqlCommand getFieldTypesCmd = conn.CreateCommand();
			// FMTONLY ON makes the server return only column metadata and no rows, so the WHERE
			// clause just has to be valid SQL.
			getFieldTypesCmd.CommandText = string.Format("SET FMTONLY ON; SELECT * FROM {0} WHERE ProjectID=@projectName; SET FMTONLY OFF", table);
			getFieldTypesCmd.Parameters.AddWithValue("@projectName", projectName ?? string.Empty);
			SqlDataReader sdr = getFieldTypesCmd.ExecuteReader();
			foreach (DataRow row in sdr.GetSchemaTable().Rows)
			{
				string key = MakeKey(table, (string)row["ColumnName"]);
				// ProviderType in the schema table holds the SqlDbType value. Hashtable.Add throws
				// on a duplicate key, so each table may be loaded only once per new SQLTypes.
				SQLTypes.Add(key, row["ProviderType"]);
			}
			sdr.Close();
			conn.Close();
		}

		private static string MakeKey(string table, string field)
		{
			// For example ("ITEM", "Weight") gives "ITEM_Weight".
			return string.Format("{0}_{1}", table, field);
		}

		private static Hashtable GetValidProjectTableNames()
		{
			Hashtable ht = new Hashtable();
			try
			{
                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
				{
					conn.Open();
					SqlCommand sqlCommand = conn.CreateCommand();
					// INFORMATION_SCHEMA.COLUMNS also lists views, so any view with a ProjectID
					// column counts as importable.
					sqlCommand.CommandText = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME = 'ProjectID' ORDER BY TABLE_NAME";
					SqlDataReader dr = sqlCommand.ExecuteReader();
					while (dr.Read())
					{
							ht.Add(dr.GetString(0), "");
					}
					dr.Close();
				}
			}
			catch (Exception e)
			{
				// On failure, the error is logged and the tables read so far, possibly none, are
				// returned.
				GUIOutput.Log(_form, e.Message, true);
			}
			return ht;
		}

		public static bool ProjectExists(string database, string project)
		{
			using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
			{
				conn.Open();
				SqlCommand sc = conn.CreateCommand();
				// The database name cannot be a parameter, so any ] is doubled to keep it inside
				// the brackets. The project name is passed as a parameter.
				sc.CommandText = string.Format("SELECT COUNT(1) FROM [{0}].[dbo].[SHIP] WHERE ProjectID=@project", (database ?? string.Empty).Replace("]", "]]"));
				sc.Parameters.AddWithValue("@project", project ?? string.Empty);
				if ((int)sc.ExecuteScalar() > 0)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Runs one DELETE per ProjectID table on the same connection without a transaction, so
		/// each delete commits on its own.
		/// </summary>
		public static void RemoveProject(string project)
		{
			Hashtable ht = GetValidProjectTableNames();
            using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
			{
				conn.Open();
				IDictionaryEnumerator enumer = ht.GetEnumerator();
				while (enumer.MoveNext())
				{
					SqlCommand deleteProjectCmd = conn.CreateCommand();
					deleteProjectCmd.CommandText = string.Format("DELETE FROM {0} WHERE ProjectID=@project", enumer.Key);
					deleteProjectCmd.Parameters.AddWithValue("@project", project ?? string.Empty);
					deleteProjectCmd.ExecuteNonQuery();
				}
			}
		}
	}
}
