/*
 * Moves item changes between databases through a plain-text replication file, and writes query
 * results to delimited text files. ExportChanges turns rows flagged Delete, Insert or Update into
 * SQL statements and writes them after a _CHECK_ list of item keys. ImportScript reads that same
 * layout and compares the keys with items registered after a date in a second database. It logs
 * any conflicts and asks the user before running the statements. ExportToFile fills a table and
 * hands it to an ExportDetails overload, which copies it into a DataSet named Export with a table
 * named Values. Export_with_XSLT_Windows then builds an XSLT stylesheet with CreateStylesheet and
 * transforms the data into comma- or tab-separated text.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Xml.Xsl;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace LormeNix.ExportData
{
	public class Export {
        /// <summary>
        /// Chooses the separator in CreateStylesheet: CSV uses commas and Excel uses tabs, and both
        /// write double-quoted plain text rather than a workbook.
        /// </summary>
        public enum ExportFormat { CSV = 1, Excel }

        public Export(){}

        /// <summary>
        /// Runs a replication file against strCnn after checking it against items in strCnn2 whose
        /// RegDate is later than strDate. The list of conflicts goes to a log beside FileName.
        /// </summary>
        public void ImportScript(string strCnn, string strDate, string FileName, string strCnn2)
        {
            // Drops the last four characters as the extension, so rep.sql gives rep_Log.txt; a
            // FileName shorter than four characters throws.
            string LogFileName = FileName.Substring(0,FileName.Length-4) + "_Log.txt";

            // Deletes an old log first so the new log never holds lines from an earlier run.
            if (File.Exists(LogFileName))
            {
                File.Delete(LogFileName);
            }
            FileStream LogFile = new FileStream(LogFileName, FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter LogWriter = new StreamWriter(LogFile);

            LogWriter.WriteLine("Items in conflict:");

            // OleDb binds the ? placeholder by position, so the name given to the parameter below
            // has no effect; only its order counts.
            string strSQL = "SELECT WgtGrp, ItemNo FROM ITEM WHERE RegDate > ?";
            OleDbConnection dbCnn = new OleDbConnection(strCnn2);
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(strSQL, dbCnn);
            dbAdapter.SelectCommand.Parameters.AddWithValue("@RegDate", strDate ?? "");

            DataSet dsExport = new DataSet("Exp");
            dbAdapter.Fill(dsExport, "Exp");
            DataTable DetailsTable = dsExport.Tables["Exp"].Copy();

            int iRows = DetailsTable.Rows.Count;
            string[] ItemNos = new string[iRows];
            int i = 0;
            string strRS;

            // Builds keys in the same 'WgtGrp - ItemNo' form that ExportChanges writes in the
            // check section, so Array.IndexOf can match them line by line.
            foreach (DataRow row in DetailsTable.Rows)
            {
                ItemNos[i] = row["WgtGrp"].ToString() + " - " + row["ItemNo"].ToString();
                i++;
            }
            OleDbConnection Connection = new OleDbConnection(strCnn);
            Connection.Open();
            OleDbCommand Command = new OleDbCommand();
            Command.Connection = Connection;
            FileStream RepFile = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.Read);
            StreamReader RepReader = new StreamReader(RepFile);
            // The expected layout is _CHECK_, one key per line, _SCRIPT_, and then one SQL
            // statement per line. If the first line is not _CHECK_, it stays in strRS and runs as
            // the first statement.
            strRS = RepReader.ReadLine();
            bool bFlag = false;
            if (strRS == "_CHECK_")
            {
                strRS = RepReader.ReadLine();
                // Stops at _SCRIPT_ or at the end of the file; the ReadLine after the loop steps
                // past the marker to the first statement.
                while (strRS != null && strRS != "_SCRIPT_")
                {
                    // Each key that is also among the recently registered items is logged and
                    // marks the import as conflicting.
                    if (Array.IndexOf(ItemNos, strRS) > -1)
                    {
                        bFlag = true;
                        LogWriter.WriteLine(strRS);
                    }
                    strRS = RepReader.ReadLine();
                }
                strRS = RepReader.ReadLine();
            }
            // The log is closed before the prompt, so its contents are on disk when the dialog
            // names the file.
            LogWriter.Close();
            LogFile.Close();
            if (bFlag)
            {
                string mess = "The replication file will affect some items which have been changed after the check date. See the log file: " + LogFileName +
                    " for details. Proceeding may result in errors. Do you want to proceed with the import?";
                DialogResult isRefresh = MessageBox.Show(mess, "Conflicting changes", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Answering Yes clears the flag and lets the script run; No leaves the flag set,
                // and nothing is executed.
                if (isRefresh == DialogResult.Yes)
                {
                    bFlag = false;
                }
            }
            if (!bFlag)
            {
                // Statements run one per line on the single open connection. A failing statement
                // throws out of the loop after the earlier statements have already run.
                while (strRS != null)
                {
                    Command.CommandText = strRS;
                    Command.ExecuteNonQuery();
                    strRS = RepReader.ReadLine();
                }
            }
            RepReader.Close();
            RepFile.Close();
            Connection.Close();
        }

        /// <summary>
        /// Runs strSQL, which must return WgtGrp, ItemNo and Changes columns, and writes a
        /// replication file in the layout ImportScript reads. A row whose Changes value is not
        /// Delete, Insert or Update still writes its key, followed by an empty script line.
        /// </summary>
        public void ExportChanges(string strCnn, string strSQL, string FileName)
        {
            OleDbConnection dbCnn = new OleDbConnection(strCnn);
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(strSQL, strCnn);

            DataSet dsExport = new DataSet("Exp");
            dbAdapter.Fill(dsExport, "Exp");
            DataTable DetailsTable = dsExport.Tables["Exp"].Copy();

            int iRows = DetailsTable.Rows.Count;
            string[] SQLs = new string[iRows];
            string[] ItemNos = new string[iRows];
            int i = 0;
            string SQL = "";
            string SQL2 = "";
            string sHead = "";
            // Every value goes inside single quotes with embedded quotes doubled, so O'Brien is
            // written as 'O''Brien'.
            foreach (DataRow row in DetailsTable.Rows)
            {
                sHead = row["WgtGrp"].ToString() + " - " + row["ItemNo"].ToString();
                if (row["Changes"].ToString() == "Delete")
                {
                    SQL = "DELETE FROM ITEM WHERE WgtGrp = '" + row["WgtGrp"].ToString().Replace("'", "''") + 
                        "' AND ItemNo = '" + row["ItemNo"].ToString().Replace("'", "''") + "'";
                }
                else if (row["Changes"].ToString() == "Insert")
                {
                    SQL = "INSERT INTO ITEM (";
                    foreach (DataColumn col in DetailsTable.Columns)
                    {
                        string ColName = col.ColumnName.ToString();
                        // Columns whose first two letters are CH or ED are left out, which
                        // includes the Changes column itself; UniqueNo and empty values are left
                        // out too. A column name shorter than two characters throws here.
                        string ColHed = ColName.Substring(0, 2).ToUpper();
                        if (ColHed != "CH" && ColHed != "ED" && ColName != "UniqueNo" && row[ColName].ToString() != "")
                        {
                            SQL = SQL + ColName + ", ";
                            SQL2 = SQL2 + "'" + row[ColName].ToString().Replace("'", "''") + "', ";
                        }
                    }
                    // Cuts the trailing ', ' from both lists. With WgtGrp A, ItemNo 7 and Name
                    // Box, the result is INSERT INTO ITEM (WgtGrp, ItemNo, Name) VALUES ('A', '7',
                    // 'Box').
                    SQL = SQL.Substring(0, SQL.Length - 2) + ") VALUES (" + SQL2.Substring(0, SQL2.Length -2) + ")";
                }
                else if (row["Changes"].ToString() == "Update")
                {
                    SQL = "UPDATE ITEM SET ";
                    foreach (DataColumn col in DetailsTable.Columns)
                    {
                        string ColName = col.ColumnName.ToString();
                        string ColHed = ColName.Substring(0, 2).ToUpper();
                        // The key columns are kept out of the SET list because they form the WHERE
                        // clause below.
                        if (ColHed != "CH" && ColHed != "ED" && ColName != "UniqueNo" && ColName != "WgtGrp" && ColName != "ItemNo" && row[ColName].ToString() != "")
                        {
                            SQL = SQL + ColName + " = '" + row[ColName].ToString().Replace("'", "''") + "', ";
                        }
                    }
                    SQL = SQL.Substring(0, SQL.Length - 2) + " WHERE WgtGrp ='" + row["WgtGrp"].ToString().Replace("'", "''") +
                        "' AND ItemNo = '" + row["ItemNo"].ToString().Replace("'", "''") + "'";
                }
                SQLs[i] = SQL;
                ItemNos[i] = sHead;
                i++;
                // The reset is needed because SQL2 is appended to, and because a row that matches
                // no branch would otherwise repeat the previous row's statement.
                SQL = "";
                SQL2 = "";
                sHead = "";
            }
            if (File.Exists(FileName))
            {
                File.Delete(FileName);
            }
            FileStream RepFile = new FileStream(FileName, FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter RepWriter = new StreamWriter(RepFile);
            // Writes the check section of keys and then the script section, both in the same row
            // order.
            RepWriter.WriteLine("_CHECK_");
            for (int j = 0; j < iRows; j++)
            {
                RepWriter.WriteLine(ItemNos[j].ToString());
            }
            RepWriter.WriteLine("_SCRIPT_");
            for (int j = 0; j < iRows; j++)
            {
                RepWriter.WriteLine(SQLs[j].ToString());
            }
            RepWriter.Close();
            RepFile.Close();
        }

        /// <summary>
        /// Exports the first iNumCol columns of the strSQL result. FileType must be exactly CSV for
        /// comma output; any other value gives tab-separated output.
        /// </summary>
        public void ExportToFile(string strCnn, string strSQL, int iNumCol, string FileType, string FileName)
        {
            OleDbConnection dbCnn = new OleDbConnection(strCnn);
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(strSQL, strCnn);

            DataSet dsExport = new DataSet("Exp");
            dbAdapter.Fill(dsExport, "Exp");
            int[] Cols = new int[iNumCol];
            // Cols[0] keeps its default of 0, so iNumCol 3 gives the list {0, 1, 2}. Asking for
            // more columns than the result has makes ExportDetails throw.
            for (int i = 1; i < iNumCol; i++)
            {
                Cols[i] = i;
            }
            DataTable DetailsTable = dsExport.Tables["Exp"].Copy();
            if (FileType == "CSV")
            {
                ExportDetails(DetailsTable, Cols, Export.ExportFormat.CSV, FileName);
            }
            else
            {
                ExportDetails(DetailsTable, Cols, Export.ExportFormat.Excel, FileName);
            }
        }

		/// <summary>
		/// Exports every column, using the column names as both headers and fields. An empty table
		/// throws.
		/// </summary>
		public void ExportDetails(DataTable DetailsTable, Export.ExportFormat FormatType, string FileName) {
			try {
				if( DetailsTable.Rows.Count == 0 )
					throw( new Exception("There are no details to export.") );

				DataSet dsExport = new DataSet("Export");
				DataTable dtMyDetails = DetailsTable.Copy();
				// The DataSet name Export and the table name Values form the path Export/Values
				// that the stylesheet's for-each selects.
				dtMyDetails.TableName = "Values";
				
				dsExport.Tables.Add( dtMyDetails );
				string[] Header = new string[ dtMyDetails.Columns.Count ];
				string[] Fields = new string[ dtMyDetails.Columns.Count ];

				for( int i=0; i < dtMyDetails.Columns.Count; i++) {
					Header[i] = dtMyDetails.Columns[i].ColumnName;
					Fields[i] = dtMyDetails.Columns[i].ColumnName;
				}

				Export_with_XSLT_Windows( dsExport, Header, Fields, FormatType, FileName);				
			}
			catch(Exception Err) {
				throw(Err);
			}
		}


		/// <summary>
		/// Exports only the columns at the given zero-based indexes, in the order listed. Each
		/// index must lie between 0 and Columns.Count - 1.
		/// </summary>
		public void ExportDetails(DataTable DetailsTable, int[] ColumnList, Export.ExportFormat FormatType, string FileName)
		{
			try 
			{
				// There should be data to Export
				if( DetailsTable.Rows.Count == 0 )
					throw( new Exception("There are no details to export") );

				DataSet dsExport = new DataSet("Export");
				DataTable dtMyDetails = DetailsTable.Copy();
				dtMyDetails.TableName = "Values";
				dsExport.Tables.Add( dtMyDetails );

				// Export Column List should not exceed Total Columns
				if( ColumnList.Length > dtMyDetails.Columns.Count )
					{
					throw( new Exception("ExportColumn List should not exceed Total Columns") );
					}

				string[] Header = new string[ ColumnList.Length ];
				string[] Fields = new string[ ColumnList.Length ];

				for(int j=0; j < ColumnList.Length; j++) 
				{
					if(ColumnList[j] < 0 || ColumnList[j] >= dtMyDetails.Columns.Count ) 
					{
						throw( new Exception("ExportColumn Number should not exceed Total Columns Range") );
					}

					Header[j] = dtMyDetails.Columns[ ColumnList[j] ].ColumnName;
					Fields[j] = dtMyDetails.Columns[ ColumnList[j] ].ColumnName;
				}
				Export_with_XSLT_Windows( dsExport, Header, Fields, FormatType, FileName);

			}
			catch(Exception Err) 
			{
				throw(Err);
			}
		}

		/// <summary>
		/// Works like the index overload, but prints Headers[j] above column ColumnList[j], so both
		/// arrays must be the same length.
		/// </summary>
		public void ExportDetails(DataTable DetailsTable, int[] ColumnList, string[] Headers ,  Export.ExportFormat FormatType, string FileName) 
		{
			try {
				// There should be data to Export
				if( DetailsTable.Rows.Count == 0 )
					throw( new Exception("There are no details to export") );

				DataSet dsExport = new DataSet("Export");
				DataTable dtMyDetails = DetailsTable.Copy();
				dtMyDetails.TableName = "Values";
				dsExport.Tables.Add( dtMyDetails );
				
				// both filed list & Headers List count should be matching
				if( ColumnList.Length != Headers.Length ) {
					throw( new Exception("ExportColumn List and Headers List should be of same length") );
				}

				// Export Column List & Headers List should not exceed Total Columns
				if( ColumnList.Length > dtMyDetails.Columns.Count || Headers.Length > dtMyDetails.Columns.Count ) {
					throw( new Exception("ExportColumn List should not exceed Total Columns") );
				}
				
				string[] Fields = new string[ ColumnList.Length ];

				for(int j=0; j < ColumnList.Length; j++) {
					if(ColumnList[j] < 0 || ColumnList[j] >= dtMyDetails.Columns.Count ) {
						throw( new Exception("ExportColumn Number should not exceed Total Columns Range") );
					}
					Fields[j] = dtMyDetails.Columns[ ColumnList[j] ].ColumnName;
				}
				Export_with_XSLT_Windows( dsExport, Headers, Fields , FormatType, FileName);
			}
			catch (Exception Err) {
				throw(Err);
			}
		}

		/// <summary>
		/// Writes the generated stylesheet into a memory stream, loads it as an XSLT transform and
		/// applies it to the DataSet viewed as XML. The text result replaces the contents of
		/// FileName.
		/// </summary>
		private void Export_with_XSLT_Windows( DataSet dsExport, string[] sHeaders, string[] sFileds, ExportFormat FormatType, string FileName) {
			try {
				MemoryStream stream = new MemoryStream();
				XmlWriter writer = new XmlTextWriter(stream,
					Encoding.UTF8);

				//create stylesheet to transform to required format.
				CreateStylesheet(((XmlTextWriter)writer), sHeaders, sFileds, FormatType) ;
			
				// Both the flush and the rewind are needed; without them the reader would see an
				// incomplete or empty stylesheet.
				writer.Flush();
				stream.Seek(0, SeekOrigin.Begin);
				
				// XmlDataDocument presents the DataSet as a root element named after the DataSet.
				// Beneath it is one element per row, named after the table, holding one child
				// element per column.
				XmlDataDocument doc = new XmlDataDocument(dsExport);
				XslTransform xslTran = new XslTransform();
				xslTran.Load( new XmlTextReader(stream), null, null);

				StringWriter sw = new StringWriter();
				xslTran.Transform(doc, null, sw, null);

				StreamWriter MyWriter = new StreamWriter(FileName);
				// WriteLine adds one line break after the last row.
				MyWriter.WriteLine(sw.ToString());
				MyWriter.Close();

				sw.Close();
				writer.Close();
				stream.Close();

			}
			catch(Exception Err) {
				throw(Err);
			}
		}
		
		/// <summary>
		/// Builds a text-output stylesheet whose root template prints a header line of quoted
		/// names, then one quoted, separated line per row. For headers A and B and one row with
		/// values 1 and x, the CSV output is "A","B" followed by a line "1","x".
		/// </summary>
		private void CreateStylesheet(XmlTextWriter writer, string[] sHeaders, string[] sFileds, ExportFormat FormatType) {
			try {
				string xsl = "http://www.w3.org/1999/XSL/Transform";
				writer.Formatting = System.Xml.Formatting.Indented;

				writer.WriteStartDocument();

				//write style sheet of xslt	
				writer.WriteStartElement("xsl", "stylesheet", xsl);
				writer.WriteAttributeString("version", "1.0");

				// Prefixed names such as xsl:output are written as given, and they resolve to the
				// xsl namespace declared on the stylesheet element.
				writer.WriteStartElement("xsl:output");
				writer.WriteAttributeString("method", "text");
				writer.WriteAttributeString("version", "4.0");
				
				writer.WriteEndElement();

				// write template to match the root element
				writer.WriteStartElement("xsl:template");
				writer.WriteAttributeString("match", "/");

				// write headers 
				for( int i=0; i < sHeaders.Length; i++ ) {				
					writer.WriteString("\"");
					writer.WriteStartElement("xsl:value-of");
					// The header is selected as a quoted string literal, so the name is printed as
					// text instead of being looked up as a path.
					writer.WriteAttributeString("select", "'" + sHeaders[i] + "'" );
					writer.WriteEndElement();
					writer.WriteString("\"");
					if(i != sFileds.Length-1)
						writer.WriteString( (FormatType==ExportFormat.CSV) ? "," : "\t" );
				}			
				
				//repeat for each	
				writer.WriteStartElement("xsl:for-each");
				writer.WriteAttributeString("select", "Export/Values");				
				
				//add new line		
				writer.WriteString("\r\n" );

				//loop for fields
				for( int i=0; i < sFileds.Length; i++ ) {
					writer.WriteString("\"");
					writer.WriteStartElement("xsl:value-of");
					// Field names serve as paths relative to each Values element, so each one
					// selects that row's value for the column.
					writer.WriteAttributeString("select", sFileds[i] );
					writer.WriteEndElement();
					writer.WriteString("\"");
					if(i != sFileds.Length-1) writer.WriteString( (FormatType==ExportFormat.CSV) ? "," : "\t");
				}

				// Closes the for-each, then the template, then the stylesheet.
				writer.WriteEndElement();
				writer.WriteEndElement();
				writer.WriteEndElement();
			
				writer.WriteEndDocument();
			}
			catch (Exception Err) {
				throw(Err);
			}
		}
    }
}
