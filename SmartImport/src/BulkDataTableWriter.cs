/*
 * Writes imported records to a database table by merging them through a session temporary table.
 * Post loads the existing target rows into a DataTable keyed on ShipWeightDatabase.KeyFields, adds
 * the insert records as new rows, and overwrites the rows matched by the update records.
 * make_tmp_table turns the resulting columns into a CREATE TABLE statement plus the SET and INSERT
 * fragments of a MERGE. write_temp_table bulk-copies the whole DataTable into #ImpItem and merges
 * it into the target. Duplicate line numbers collected earlier are written to the form's log last.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using SmartImport.Forms;


namespace SmartImport
{
	public class BulkDataTableWriter : DataTableWriter
	{
		public BulkDataTableWriter(ImportForm _form, FormatField _ff, string _DB_table, bool _log, DataReader _dr) : base(_form, _ff, _DB_table, _log, _dr)
		{
		}
		/// <summary>
		/// Builds three SQL fragments from the columns in their DataTable order. For columns
		/// ProjectID and Weight it returns "create table #ImpItem (ProjectID nvarchar(50), Weight
		/// decimal(28,14))", "ProjectID = Source.ProjectID, Weight = Source.Weight" and
		/// "(ProjectID, Weight) values (Source.ProjectID, Source.Weight)".
		/// </summary>
		private string[] make_tmp_table(DataTable dt)
		{
			string[] ret = new string[3];

			string table_def = "create table #ImpItem (";
			string update_str = "";
			string insert1_str = "(";
			string insert2_str = " values (";
			for (int i = 0; i < dt.Columns.Count; i++)
			{
				DataColumn dc = dt.Columns[i];
				table_def += dc.ColumnName + " ";
				update_str = update_str + dc.ColumnName + " = Source." + dc.ColumnName;
				insert1_str += dc.ColumnName;
				insert2_str += "Source." + dc.ColumnName;
				// Column types are chosen by exact, case-sensitive name; any name not listed
				// becomes nvarchar(255).
				switch (dc.ColumnName)
				{
					case "ProjectID":
					case "WgtGrp":
					case "ItemNo":
						table_def += "nvarchar(50)";
						break;
					case "Description":
						table_def += "nvarchar(70)";
						break;
					case "RegUser":
					case "EditUser":
						table_def += "nvarchar(20)";
						break;
					case "RegDate":
					case "EditDate":
						table_def += "datetime";
						break;
					case "Factor":
					case "Length":
					case "Weight":
					case "VCG_min":
					case "LCG_min":
					case "TCG_min":
					case "VCG_max":
					case "LCG_max":
					case "TCG_max":
					case "NoOff":
					case "Width":
					case "UnitWeight":
					case "VCG":
					case "LCG":
					case "TCG":
						table_def += "decimal(28,14)";
						break;
					default:
						table_def += "nvarchar(255)";
						break;
				}
				// Every column but the last gets a comma separator; the last one closes the
				// parentheses instead.
				if (i < dt.Columns.Count - 1)
				{
					table_def += ", ";
					update_str += ", ";
					insert1_str += ", ";
					insert2_str += ", ";
				}
				else
				{
					table_def += ")";
					insert1_str += ")";
					insert2_str += ")";
				}
			}
			ret[0] = table_def;
			ret[1] = update_str;
			ret[2] = insert1_str + insert2_str;
			return ret;
		}

		/// <summary>
		/// Concatenates the record's key-field values with no separator, and a null value adds
		/// nothing. Lookups in Post only succeed when this string equals what
		/// ShipWeightDatabase.MakeKey produces for the matching row.
		/// </summary>
		private string KeyValue(List<string> keyFields, SWRecord sr)
		{
			string result = "";
			foreach (string keyField in keyFields)
			{
				result += sr[keyField]?.ToString();
			}
			return result;
		}

		public override void Post()
		{
			read_conn.Close();

			// Nothing is written to the database unless there is at least one insert or update.
			if (inserts.Count > 0 || updates.Count > 0)
			{
				SqlConnection ADOC = ShipWeightDatabase.UseSQLUser == false ?
					new SqlConnection("Database=" + ImportForm.sDbName + ";Server=" + ImportForm.sServer + ";Integrated Security=SSPI;Connect Timeout=300")
					:
					new SqlConnection("Database=" + ImportForm.sDbName + ";Server=" + ImportForm.sServer + ";User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";Connect Timeout=300");

				// Prepare database slot (embryo) to be filled with update- or insert-records
				// Use map table query because it contains only the fields being in the database
				// This way the feature of creating new columns and fields on the fly, isn't broken
				string sqlStr = get_select_string();
				sqlStr += " FROM " + DB_table;
				SqlDataAdapter DA = new SqlDataAdapter();
				DA.SelectCommand = new SqlCommand(sqlStr, ADOC);
				SqlCommandBuilder cb = new SqlCommandBuilder(DA);
				DataSet ds = new DataSet();
				// Fill loads every existing row of the target table, so all of them are later
				// bulk-copied and merged back.
				DA.Fill(ds, DB_table);
				DataTable dt = ds.Tables[DB_table];
				DataColumn[] keys = new DataColumn[ShipWeightDatabase.KeyFields.Count];

				for (int i = 0; i < ShipWeightDatabase.KeyFields.Count; i++)
				{
					keys[i] = dt.Columns[ShipWeightDatabase.KeyFields[i]];
				}

				// With the primary key set, adding an insert record whose key already exists in
				// the table makes Rows.Add throw.
				dt.PrimaryKey = keys;

				foreach (SWRecord rec in InsertRecords)
				{
					DataRow r = dt.NewRow();

					IDictionaryEnumerator tEnumerator = rec.GetEnumerator();
					tEnumerator.Reset();
					while (tEnumerator.MoveNext())
					{
						r[(string)tEnumerator.Key] = rec[(string)tEnumerator.Key];
					}
					dt.Rows.Add(r);
				}

				// Create dictionary with keys and row indexes
				Hashtable hash_tab = new Hashtable();
				// Maps each row's key to its index, including the rows just inserted;
				// Hashtable.Add throws if two rows produce the same key.
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					string key = ShipWeightDatabase.MakeKey(dt.Rows[i], ShipWeightDatabase.KeyFields);
					hash_tab.Add(key, i);
				}

				object[] initvals = field_formatter.GetInitValues(dt);
				// For each update
				foreach (SWRecord rec in UpdateRecords)
				{
					string rec_key = KeyValue(ShipWeightDatabase.KeyFields, rec);
					// Each update record's key must be present in the table, since a missing key
					// returns null and the cast to int then throws.
					int tRowIndex = (int)hash_tab[rec_key];
					// When Replace existing is checked, the whole row is first reset to the
					// formatter's initial values, so columns absent from the update record end up
					// at those values instead of their stored ones.
					DataRow tRow = dt.Rows[tRowIndex];
					// Initiate row with default values
					if (form.cbReplaceExisting.Checked)
						tRow.ItemArray = initvals;

					// For each field in update
					IDictionaryEnumerator tEnumerator = rec.GetEnumerator();
					tEnumerator.Reset();

					while (tEnumerator.MoveNext())
					{
						var testValue = rec[(string)tEnumerator.Key];
						tRow[(string)tEnumerator.Key] = testValue;
					}
				}

				// Create statements for temporary table and update and insert statements
				string[] new_fields = make_tmp_table(dt);
				string tmpTab = new_fields[0];
				string update_string = new_fields[1];
				string insert_string = new_fields[2];

				// Write content of insert- and update-tables into temporary table
				write_temp_table(tmpTab, update_string, insert_string, dt);
			}
			// The duplicate reports are logged even when nothing was written.
			foreach (int line in dupl_rows)
				form.AddToLogWindow(Environment.NewLine + "Duplicate item at line " + line.ToString());
			foreach (int line in file_dupl_rows)
				form.AddToLogWindow(Environment.NewLine + "Internal duplicate item at line " + line.ToString());
		}

		/// <summary>
		/// All steps use one open connection because a #-table exists only in the session that
		/// created it.
		/// </summary>
		private void write_temp_table(string tmp_tab, string update_string, string insert_string, DataTable dt)
		{
			SqlConnection ADOC = ShipWeightDatabase.UseSQLUser == false ?
				new SqlConnection("Database=" + ImportForm.sDbName + ";Server=" + ImportForm.sServer + ";Integrated Security=SSPI;Connect Timeout=300")
				:
				new SqlConnection("Database=" + ImportForm.sDbName + ";Server=" + ImportForm.sServer + ";User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";Connect Timeout=300");

			ADOC.Open();

			SqlCommand cmd = new SqlCommand(tmp_tab, ADOC);
			// create temporary table first
			cmd.ExecuteNonQuery();

			// No column mappings are set, so columns are matched by position; this works because
			// #ImpItem was created from dt's columns in the same order.
			using (SqlBulkCopy bulkCopy = new SqlBulkCopy(ADOC))
			{
				bulkCopy.DestinationTableName = "#ImpItem";
				bulkCopy.WriteToServer(dt);
			}

			// Use data from temporary table to update the Item table
			string sqlStr = "merge into " + "dbo." + DB_table + " Target" +
				" using #ImpItem as Source" +
				" on Target.ProjectID=Source.ProjectID and Target.WgtGrp = Source.WgtGrp and Target.ItemNo = Source.ItemNo" +
				" when matched then update set " + update_string +
				" when not matched then insert " + insert_string + ";";

			// Rows are matched on ProjectID, WgtGrp and ItemNo only, whatever KeyFields contains;
			// matched rows are updated and the rest are inserted.
			cmd.CommandText = sqlStr;
			cmd.ExecuteNonQuery();
			// Dropping the table lets the same session create #ImpItem again.
			cmd.CommandText = "drop table #ImpItem";
			cmd.ExecuteNonQuery();

			ADOC.Close();
		}
	}
}
