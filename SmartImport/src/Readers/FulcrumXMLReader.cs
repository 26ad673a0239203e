/*
 * Reads an XML export of parts as import rows for the DataReader base. The constructor makes three
 * passes over the file with fresh readers. The first turns a DATAFILTERSET SQL statement into the
 * delete filter in SQLDeleteItems. The second counts PART elements into NumRows and collects
 * deleted part ids into _DeleteItems. The third reader is left at the document start for
 * GetNextRow and GetNextLine, which step to the next "Part" element and put each mapped attribute
 * value at the column index stored in fieldMap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using SmartImport.Forms;
using SmartImport.Format_Settings;
using SmartImport.Readers;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;

namespace SmartImport.Readers
{
    class FulcrumXMLReader : DataReader
    {
        /// <summary>
        /// Reassigned for each constructor pass; after construction it is the row reader shared by
        /// GetNextRow and GetNextLine, which close it once no further Part element is found.
        /// </summary>
        private XmlTextReader xmlReader;
        /// <summary>
        /// Database field name to row position in the mapping view; fields mapped to [SKIP] are
        /// left out, so attributes mapped to them are dropped from rows.
        /// </summary>
        private Dictionary<string , int > fieldMap;
        private Hashtable potentialDeletes;
        /// <summary>
        /// Set once a DATAFILTERSET element is seen; ReadDelItem then keeps only deleted ids that
        /// match the filter in the database.
        /// </summary>
        public bool foundSQL;
        /// <summary>
        /// Initializes a new instance of the <see cref="FulcrumXMLReader" /> class.
        /// </summary>
        /// <param name="_file">The _file.</param>
        /// <param name="_form">The _form.</param>
        /// <param name="_DBTable">The _DB table.</param>
        /// <param name="_ferror">The _ferror.</param>
        public FulcrumXMLReader(string _file, SmartImport.Forms.ImportForm _form, string _DBTable, FormatError _ferror)
            : base(_file, _form, _DBTable, _ferror)
        {

            try
            {
                xmlReader = new XmlTextReader(_file);
            }
            catch (Exception e2)
            {
                // The error is only shown, and construction continues.
                GUIOutput.Message(e2.Message + Environment.NewLine + e2.StackTrace);
            }
            potentialDeletes = new Hashtable();
            foundSQL = false;
            // First pass: ReadSql fills SQLDeleteItems from the filter element's attributes.
            while (!xmlReader.EOF)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name.ToUpper()=="DATAFILTERSET")
                {
                    ReadSql();
                    foundSQL = true;
                }
                xmlReader.Read();
            }

            // ReplaceFields swaps each XML field name in the filter for its mapped database field,
            // so a field mapped to [SKIP] leaves that marker in the filter text and the reader is
            // marked invalid.
            if (foundSQL&&SQLDeleteItems.ToUpper().Contains("[SKIP]"))
            {
                IsValidReader = false;
                GUIOutput.Message("All fields used in delete filter have to be mapped.");
                ferror.SetError(FormatError.ErrorType.XMLFILTERMAPPING);
                GUIOutput.Log(form, ferror.GetErrorMessage("", ""), true);
            }
            xmlReader.Close();

            // The first reader is at EOF, so a new one restarts from the top for counting and
            // deleted items.
            xmlReader = new XmlTextReader(_file);
            
            while (!xmlReader.EOF)
            {
                // Counting matches PART in any case, while the row methods match "Part" exactly.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name.ToUpper()=="PART")
                {
                    NumRows++;
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name.ToUpper() == "DELETEDITEMS")
                {
                    ReadDelItems();
                }

                xmlReader.Read();
                
            }
            xmlReader.Close();

            // Fresh reader at the document start for row reading.
            xmlReader = new XmlTextReader(_file);

            MappingView mapView=MappingView.Instance(_form);
            fieldMap = new Dictionary<string , int >(mapView.ItemCount());
            for (int ii = 0; ii < mapView.ItemCount(); ii++)
            {
                try
                {
                    string db=mapView[ii, MappingView.Header.DatabaseField];
                    // A second item with the same database field makes Add throw; the catch shows
                    // it and the first index stays in the map.
                    if (db.ToUpper()!="[SKIP]")
                    {
                        fieldMap.Add(db, ii);
                    }
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message + System.Environment.NewLine + ee.StackTrace, 
                        "XMLReader fieldMap");
                }
            }
            // The database field mapped from the XML key "guid" becomes the global GUID field.
            if (XmlFieldMapping.rmapping.ContainsKey("guid"))
            {
                Util.GUIDField = XmlFieldMapping.rmapping["guid"];
            }
        }
        /// <summary>
        /// Walks from the DELETEDITEMS start tag until a node named DELETEDITEMS (its end tag) or
        /// METADATA, handing each PARTID start element to ReadDelItem.
        /// </summary>
        private void ReadDelItems()
        {
            xmlReader.Read();

            while (!xmlReader.EOF && xmlReader.Name.ToUpper() != "DELETEDITEMS"
                && xmlReader.Name.ToUpper() != "METADATA")
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name.ToUpper() == "PARTID")
                {
                    ReadDelItem();
                }
                xmlReader.Read();
            }
        }
        /// <summary>
        /// Opens one connection per PARTID, choosing SQL login or integrated security, then takes
        /// the Value of each node up to the PARTID end tag as a deleted id. Without a filter every
        /// id is kept.
        /// </summary>
        private void ReadDelItem()
        {
            using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.UseSQLUser ?
            "Database=" + ImportForm.sDbName + ";Server=" + ImportForm.sServer + ";User id=" + ShipWeightDatabase.SQLUserId + ";Password=" + ShipWeightDatabase.SQLPassword + ";Connect Timeout=300" :
            "Database=" + ImportForm.sDbName + ";Server=" + ImportForm.sServer + ";Integrated Security=SSPI;Connect Timeout=300"))
            {
                conn.Open();

                xmlReader.Read();

                while (!xmlReader.EOF && xmlReader.Name.ToUpper() != "PARTID")
                {
                    string val = xmlReader.Value;
                    if (!foundSQL)
                    {
                        _DeleteItems.Add(val);
                    }
                    else
                    {
                        if (ItemExistsInDatabase(val, conn))
                        {
                            _DeleteItems.Add(val);
                        }
                    }
                    xmlReader.Read();
                }
            }
        }
        private bool ItemExistsInDatabase(string key, SqlConnection conn)
        {
            string itemNoKey=XmlFieldMapping.rmapping.ContainsKey("guid")?XmlFieldMapping.rmapping["guid"]:"ItemNo";
            string cmdTxt = string.Format(
                "SELECT {1} {0} AND {1}=@key", 
                SQLDeleteItems, itemNoKey);
            
            SqlCommand command = new SqlCommand(cmdTxt, conn);
            // A null id is sent as a database NULL.
            command.Parameters.AddWithValue("@key", (object)key ?? DBNull.Value);
            
            SqlDataReader reader = null;

            // With an empty filter no query runs and every id counts as existing.
            if (SQLDeleteItems!="")
            {
                reader = command.ExecuteReader();
                bool hasRows = reader.HasRows;
                reader.Close();
                if (!hasRows)
                {
                    return false;
                }
            } 
            return true;
        }

        /// <summary>
        /// Keeps the SQLSTATEMENT text from its first FROM onward, puts DBTable in place of the
        /// exact spelling WeightItems, and appends the project condition with AND or WHERE. For
        /// example, "SELECT * FROM WeightItems WHERE M&gt;0" with table X and project P gives "FROM
        /// X WHERE M&gt;0 AND ProjectId='P'".
        /// </summary>
        private void ReadSql()
        {
            if (xmlReader.HasAttributes)
            {
                for (int ii = 0; ii < xmlReader.AttributeCount; ii++)
                {
                    xmlReader.MoveToAttribute(ii);
                    if (xmlReader.Name.ToUpper() == "SQLSTATEMENT")
                    {
                        SQLDeleteItems = xmlReader.Value;
                        string tempSql = SQLDeleteItems.ToUpper();
                        int fromPos = tempSql.IndexOf("FROM");
                        SQLDeleteItems = SQLDeleteItems.Substring(fromPos);
                        SQLDeleteItems = SQLDeleteItems.Replace("WeightItems", DBTable);
                        // The WHERE test runs on the whole uppercased statement, including any
                        // text before FROM.
                        if (tempSql.Contains("WHERE"))
                        {
                            SQLDeleteItems += " AND ";
                        }
                        else
                        {
                            SQLDeleteItems += " WHERE ";
                        }
                        SQLDeleteItems += "ProjectId='" + ImportForm.sProName + "'";
                    }
                }
            }
            // Runs whether or not a SQLSTATEMENT attribute was found.
            ReplaceFields();
        }
        private void ReplaceFields()
        {
            List<string> XMLKeys = new List<string>(XmlFieldMapping.rmapping.Count);
            foreach (KeyValuePair<string, string > de in XmlFieldMapping.rmapping)
            {
                XMLKeys.Add(de.Key);
            }
            // sort list by length, longest to shortest
            XMLKeys.Sort(delegate(string s1, string s2)
            {
                return s2.Length.CompareTo(s1.Length);
            });
            
            foreach (string item in XMLKeys)
            {
                string SWField = XmlFieldMapping.rmapping[item];
                SQLDeleteItems = ReplaceField(SQLDeleteItems, item, SWField);
            }
        }
        private string ReplaceField(string s, string XMLField, string SWField)
        {
            // String.Replace throws on an empty search value, so an empty key returns the text
            // unchanged.
            if (XMLField == "")
            {
                return s;
            }
            XMLField = XMLField.ToUpper();
            // The whole text is uppercased before replacing, so matching ignores case and the
            // result is uppercase except for inserted field names.
            s = s.ToUpper().Replace(XMLField, SWField);
            return s;
        }

        /// <summary>
        /// Gets the next line.
        /// </summary>
        /// <returns></returns>
        protected override String GetNextLine()
        {
            // Builds one delimited line from the next Part element. Each mapping-view column, null
            // or not, is followed by Util.ComplexDelim, so three columns with only the middle
            // value "A" give D A D D with no spaces. It returns an empty string when no Part
            // remains.
            string vline = "";
            string[] t = new string[MappingView.Instance(form).ItemCount()];
            
            if (!xmlReader.EOF)
            {
                while (!xmlReader.EOF)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Part")
                    {
                        break;
                    }
                    else
                    {
                        xmlReader.Read();
                    }
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Part")
                {
                    if (xmlReader.HasAttributes)
                    {
                        for (int ii = 0; ii < xmlReader.AttributeCount; ii++)
                        {
                            // Moving onto an attribute means the next call's scan loop reads past
                            // this element instead of matching it again.
                            xmlReader.MoveToAttribute(ii);

                            if (xmlReader.HasValue && XmlFieldMapping.rmapping.ContainsKey(xmlReader.Name))
                            {
                                string dbName = XmlFieldMapping.rmapping[xmlReader.Name];
                                if (fieldMap.ContainsKey(dbName))
                                {
                                    t[fieldMap[dbName]] = xmlReader.Value;
                                }
                            }
                        }
                        StringBuilder sb = new StringBuilder();
                        for (int jj = 0; jj < t.Length; jj++)
                        {
                            sb.Append(t[jj] + Util.ComplexDelim);
                        }
                        vline = sb.ToString();
                    }
                }
                else
                {
                    xmlReader.Close();
                }
            }
            else
            {
                xmlReader.Close();
            }

            // The bar steps by one and its earlier Value is then restored, so Value is unchanged
            // on return.
            int tempVal = form.proBar.Value;
            form.proBar.Step = 1;
            form.proBar.PerformStep();
            form.proBar.Value = tempVal;

            return vline;
        }


        protected override List<string> GetFileHeaders()
        {
            // No header row is read from XML; 150 empty names are returned.
            List<string> empty = new List<string>(150);
            for (int v = 0; v < 150; v++)
            {
                empty.Add("");
            }
            return empty;
        }

        /// <summary>
        /// Gets the next row.
        /// </summary>
        /// <returns></returns>
        public override List<string> GetNextRow()
        {
            // Returns one list per Part, sized to the mapping view, with null where no attribute
            // maps. An empty list marks the end of the file, and a Part without attributes also
            // gives an empty list.
            string[] t = new string[0];
            if (!xmlReader.EOF)
            {
                while (!xmlReader.EOF)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Part")
                    {
                        break;
                    }
                    else
                    {
                        xmlReader.Read();
                    }
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == "Part")
                {
                    if (xmlReader.HasAttributes)
                    {
                        t = new string[MappingView.Instance(form).ItemCount()];
                        for (int ii = 0; ii < xmlReader.AttributeCount; ii++)
                        {
                            xmlReader.MoveToAttribute(ii);
                            if (xmlReader.HasValue && XmlFieldMapping.rmapping.ContainsKey(xmlReader.Name))
                            {
                                string swName = XmlFieldMapping.rmapping[xmlReader.Name];
                                if (fieldMap.ContainsKey(swName))
                                {
                                    int fieldMapVal = fieldMap[swName];
                                    // An index beyond the row array is logged and skipped rather
                                    // than written.
                                    if (t.Count()<fieldMapVal+1)
                                    {
                                        GUIOutput.Log(form, string.Format("Multiple mappings for field: {0}", swName), true);
                                        continue;
                                    }
                                    t[fieldMap[swName]] = xmlReader.Value;
                                }
                            }
                        }
                    }
                }
                else
                {
                    xmlReader.Close();
                    return new List<string>(0);
                }
            }
            else
            {
                xmlReader.Close();
                return new List<string>(0);
            }

            int tempVal = form.proBar.Value;
            form.proBar.Step = 1;
            form.proBar.PerformStep();
            form.proBar.Value = tempVal;

            return t.ToList<string>();
           
        }

    }
}
