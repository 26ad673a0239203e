/*
 * Links spreadsheet columns to database fields for an import and keeps the form's controls in step
 * with those links. Each link is a Map that pairs a row index in lbDatabase with a row index in
 * lbHeaders, and all links are kept in the shared Mapping list. Choosing a file loads its sheets
 * or tables. Selecting a sheet tab rebinds the grid, and the select-sheet button fills Mapping
 * with suggested pairs; after that, clicks in the two list boxes add, change or remove single
 * pairs, and each change redraws the mapping list, the list view and the grid colours. The same
 * partial class also handles file browsing, SWI file commands, the sentinel and link combos,
 * starting the import, and the SQL deletes of project items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using SmartImport.Assistant;
using SmartImport.Format_Settings;
using SmartImport.Importer;
using System.Data.SqlClient;

namespace SmartImport.Forms
{ 
    public partial class ImportForm : Form
    {
        /// <summary>
        /// Keeps the database list box in step with the header just chosen. No link clears the
        /// database selection, a link whose database index is negative is discarded, and a valid
        /// link selects its database row. Setting lbDatabase.SelectedIndex here can raise
        /// lbDatabase_SelectedIndexChanged.
        /// </summary>
        private void lbHeaders_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Finds the first link for this header, or null. SuggestMapping gives each database
            // field only one header, but it does not stop two links from sharing a header.
            Map map = Mapping.Find(
              delegate (Map m) { return m.XLSHeader == lbHeaders.SelectedIndex; });
            if (map == null)
            { 
                lbDatabase.SelectedIndex = -1;
                bAddCustom.Enabled = true;
            } 
            else if (map.DBColumn < 0)
            { 
                // A negative database index comes from button2_Click when the new custom field
                // cannot be found in the reloaded list. Such a link is dropped as soon as its
                // header is selected again. DBIndex is saved before the selection is cleared.
                Mapping.Remove(map);
                DBIndex = lbDatabase.SelectedIndex;
                lbDatabase.SelectedIndex = -1;
                RefreshMappingList();
                bAddCustom.Enabled = true;
                excelImportDataGridView.Invalidate();
            } 
            else
            { 
                // Selecting the linked field shows it to the user, and the custom-field button is
                // disabled because this header already has a target.
                lbDatabase.SelectedIndex = map.DBColumn;
                bAddCustom.Enabled = false;
            } 
            excelImportDataGridView.Invalidate();
        }
        /// <summary>
        /// Lets only one of WEIGHT and UNITWEIGHT be mapped at a time, compared without regard to
        /// case. Whenever the field about to be mapped is either of them, the first existing link
        /// to either one is removed, so the caller's later Add replaces it. For example, mapping
        /// UnitWeight while Weight is linked drops the Weight link.
        /// </summary>
        private void FilterMap(object selectedDatabaseItem, object selectedHeaderItem)
        {
            string dbFieldName= selectedDatabaseItem.ToString().ToUpper();
            // Any other field name returns at once, and Mapping is left untouched.
            bool checkMatchingUnitWeightAndWeight = false;
            if (dbFieldName == "UNITWEIGHT" || dbFieldName == "WEIGHT")
            {
                checkMatchingUnitWeightAndWeight=true;
            }
            if(checkMatchingUnitWeightAndWeight==false)
            {
                return;
            }
            //Check if matching pair (Weight + Unitweight) already exists
            Map map = null;
            // The scan stops at the first match, so only one earlier weight link is removed per
            // call.
            foreach (Map m in Mapping)
            {
                string item = lbDatabase.Items[m.DBColumn].ToString();
                if(item.ToUpper()=="WEIGHT" || item.ToUpper()=="UNITWEIGHT")
                {
                    map = m;
                    break;
                } 
            } 
            if(map==null)
            {
               return;
            } 
            // The mapping list, the custom-field button and the grid are refreshed here because
            // the caller adds its new link afterwards.
            Mapping.Remove(map);
            RefreshMappingList();
            bAddCustom.Enabled = true;
            excelImportDataGridView.Invalidate();
        }
        /// <summary>
        /// Runs when a database field is picked while a header is selected. It creates, retargets
        /// or removes that header's link, and DBIndex records the previous database selection so
        /// the handler can tell when the same field comes up again.
        /// </summary>
        private void lbDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbDatabase.SelectedIndex > -1 && lbHeaders.SelectedIndex > -1)
            {
                    Map map = Mapping.Find(
                      delegate (Map m) { return m.XLSHeader == lbHeaders.SelectedIndex; });

                    // When the new selection equals the one recorded last, the header's link is
                    // removed rather than set again. Clearing SelectedIndex to -1 raises this
                    // handler a second time; that nested call skips the outer block and sets
                    // DBIndex to -1 at its last line.
                    if (DBIndex == lbDatabase.SelectedIndex)
                    { 
                        Mapping.Remove(map);
                        DBIndex = lbDatabase.SelectedIndex;
                        lbDatabase.SelectedIndex = -1;
                        RefreshMappingList();
                        bAddCustom.Enabled = true;
                        excelImportDataGridView.Invalidate();
                        return;
                    }  
                    // A header with no link gets a new one. FilterMap runs first so that a weight
                    // link it removes is not the one being added.
                    if (map == null)
                    {   
                        FilterMap(lbDatabase.SelectedItem, lbHeaders.SelectedItem);
                        Mapping.Add(new Map(lbDatabase.SelectedIndex, lbHeaders.SelectedIndex));
                    }
                    else
                    {
                        // An existing link is only pointed at the new field, so the header keeps
                        // one entry in Mapping.
                        map.DBColumn = lbDatabase.SelectedIndex;
                    }
                    
                excelImportDataGridView.Invalidate();
                RefreshMappingList();
                // ResetLayout(2) runs only after Mapping, the grid and the mapping list have been
                // updated.
                ResetLayout(2);
                bAddCustom.Enabled = false;
            }
            // The index is recorded on every call, including calls with no header selected,
            // because the comparison above depends on it.
            DBIndex = lbDatabase.SelectedIndex; 
        }
        /// <summary>
        /// Colours grid cells by mapping state. Grid column indexes are treated as header indexes,
        /// so the grid's column order must match lbHeaders.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The selected header's column is pink while no database field is chosen and light
            // blue once one is chosen.
            if (e.ColumnIndex == lbHeaders.SelectedIndex)
            {
                if (lbDatabase.SelectedIndex < 0)
                {
                    e.CellStyle.BackColor = Color.Pink;
                }
                else
                {
                    e.CellStyle.BackColor = Color.LightBlue;
                }
            }

            DataGridViewRow dr = excelImportDataGridView.Rows[e.RowIndex];
            // Any linked column is painted light green afterwards, so green takes priority over
            // the selection colours.
            foreach (Map map in Mapping)
            {
                if (map.XLSHeader == e.ColumnIndex)
                {
                    e.CellStyle.BackColor = Color.LightGreen;
                }
            }
        }
        /// <summary>
        /// Rebuilds the text list of links and then the list view.
        /// </summary>
        private void RefreshMappingList()
        {
            lbMapping.Items.Clear();
            // Sorts Mapping itself, not a copy, by database index. Code that holds positions in
            // Mapping will see them change after each refresh.
            Mapping.Sort(delegate (Map m1, Map m2) { return m1.DBColumn.CompareTo(m2.DBColumn); });
            foreach (Map map in Mapping)
            {
                // Links with an index outside either list box, such as a header index of -1 from
                // SuggestMapping, stay in Mapping but are not shown. A shown line reads, for
                // example, "Length <-> Length".
                if (map.XLSHeader > -1 && 
                    map.XLSHeader < lbHeaders.Items.Count &&
                    map.DBColumn > -1 && 
                    map.DBColumn < lbDatabase.Items.Count)
                {  
                    lbMapping.Items.Add((lbHeaders.Items[map.XLSHeader].ToString() + " <-> " + lbDatabase.Items[map.DBColumn].ToString())); 
                }
            } 
            RefreshListView1();  
        }

        private void lbDatabase_DrawItem(object sender, DrawItemEventArgs e)
        {}

        /// <summary>
        /// Shows the chosen sheet: it moves the one shared grid into the selected tab, reads that
        /// sheet's headers and rows, and rebinds the grid.
        /// </summary>
        private void tcSheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcSheets.SelectedIndex > -1)
            {
                bSelectSheet.Enabled = true;
                // A control has a single parent, so adding the grid to this tab page takes it out
                // of the tab that held it before.
                tcSheets.TabPages[tcSheets.SelectedIndex].Controls.Add(excelImportDataGridView);
                // Tab texts may carry '$' at either end, as in "Sheet1$"; Trim strips it, giving
                // the bare name "Sheet1".
                CurrentImport.ReadHeadersAndSheet(tcSheets.TabPages[tcSheets.SelectedIndex].Text.Trim(('$')));
                excelImportDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                // The grid keeps the columns it made for the table unless it lets go of it first.
                excelImportDataGridView.DataSource = null;
                excelImportDataGridView.DataSource = CurrentImport.ExcelSheet;
                excelImportDataGridView.Update();
                listWorksheet.Text = tcSheets.TabPages[tcSheets.SelectedIndex].Text.Trim(('$'));
                // The worksheet list is given the index only for tabs after the first. Its text
                // has already been set to the sheet name above.
                if (tcSheets.SelectedIndex > 0)
                { 
                    listWorksheet.SelectedIndex = tcSheets.SelectedIndex;
                }
            }
        }
        /// <summary>
        /// Fills Mapping with suggested links and throws away any links already there.
        /// ProvisionalFieldMapper returns a dictionary from database field name to header name, and
        /// each database field is resolved to a list index and used at most once.
        /// </summary>
        private void SuggestMapping()
        { 
            Hashtable takenDBFieldsHashTable = new Hashtable();
             
            List<string> headers = new List<string>();
            foreach (object obj in lbHeaders.Items)
            {
                // Only string items are offered to the mapper; other item types are skipped.
                string header = obj as string;
                if (header != null)
                {
                    headers.Add(header);
                }
            }
             
            #region Find Suggested Mappings
            // The mapper is cleared first so that no suggestion from an earlier sheet carries
            // over.
            ProvisionalFieldMapper.Clear();
            Dictionary<string, string> suggested_databaseFieldToHeaderMapping;
            suggested_databaseFieldToHeaderMapping = ProvisionalFieldMapper.GetSuggestedMapping(headers);
            #endregion

            int databaseFieldIndex; 
            int headerIndex;
            // Suggested links replace every existing link, including manual ones.
            Mapping.Clear();
            foreach (string databaseField in suggested_databaseFieldToHeaderMapping.Keys)
            {
                string headerField = suggested_databaseFieldToHeaderMapping[databaseField];
                // The dictionary maps a database field name to a header name, so this lookup is
                // fed the key and the header lookup below is fed the value.
                databaseFieldIndex = GetDatabaseFieldIndex(databaseField);
                // A header name missing from lbHeaders gives -1. The link is still stored, but
                // RefreshMappingList hides it.
                headerIndex = lbHeaders.Items.IndexOf(headerField);
                // The hashtable holds the database indexes already taken, so the first dictionary
                // entry for a field wins and later entries for it are skipped; fields that resolve
                // to -1 are skipped too.
                if (databaseFieldIndex != -1 && !takenDBFieldsHashTable.ContainsKey(databaseFieldIndex))
                {
                    // Also keeps the weight rule for suggestions: a second weight field suggested
                    // replaces the first.
                    FilterMap(lbDatabase.Items[databaseFieldIndex], headerField);
                    Mapping.Add(new Map(databaseFieldIndex, headerIndex));
                    takenDBFieldsHashTable.Add(databaseFieldIndex, 1);
                }
            }
        }
        /// <summary>
        /// Resolves a name to an lbDatabase index in two passes over the list, with longer names
        /// tried first. The first pass looks for an exact match ignoring case. The second handles
        /// names starting with C (including c, since names are compared in upper case) by comparing
        /// three-character prefixes. It returns -1 when nothing matches.
        /// </summary>
        private int GetDatabaseFieldIndex(object field)
        {
            // OrderByDescending is lazy, so the sort runs again in each of the two loops. Longer
            // names go first so that, among several prefix candidates, the longer name is tried
            // first.
            var dbFields = lbDatabase.Items.Cast<string>().ToList().OrderByDescending(dbField => dbField.Length);
            foreach (string dbField in dbFields)
            {
                if (field.ToString().ToUpper() == dbField.ToUpper())
                { 
                    return lbDatabase.Items.IndexOf(dbField);
                }
            }
            // The prefix pass runs only when no exact match exists.
            foreach (string dbField in dbFields)
            {
                string f1 = field.ToString().ToUpper();
                string db = dbField.ToUpper();
                // Only database names starting with C take part in prefix matching; other names
                // must match exactly.
                if(db.StartsWith("C") )
                {
                    // Matches if either name starts with the other's first three characters. For
                    // example, "C05-PAINT" and database "C05-COATING" share "C05", so they match.
                    // A name shorter than three characters can match only through the other name's
                    // prefix.
                    if ((db.Length >= 3 && f1.StartsWith(db.Substring(0, 3))) ||
                        (f1.Length >= 3 && db.StartsWith(f1.Substring(0, 3))))
                    {
                        return lbDatabase.Items.IndexOf(dbField);
                    }
                } 
            } 
            return -1;
        }
        private void RefreshListView1()
        {
            MappingView.Instance(this).InitListView();
        }
        /// <summary>
        /// Opens the custom-field dialog for the selected header. If a code comes back, it reloads
        /// the database list and links the header to the new entry named "Code-Title".
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            CDDialog dlg = new CDDialog(
                lbHeaders.Items[lbHeaders.SelectedIndex].ToString(),
                sServer,
                sDbName,
                sProName);

            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog(this);
            // A null or empty code means no field was created, and nothing changes.
            if (dlg.Code != null && dlg.Code != "")
            {
                // The lookup key is built as code, hyphen, title, for example "C12-Foundation".
                string custom = dlg.Code + "-" + dlg.Title;
                InitDBList();
                // IndexOf gives -1 when the reloaded list has no such entry. That link is hidden
                // from the list and is removed the next time its header is selected.
                Mapping.Add(new Map(lbDatabase.Items.IndexOf(custom), lbHeaders.SelectedIndex));
                RefreshMappingList();
                bAddCustom.Enabled = false;
                excelImportDataGridView.Invalidate();
            }
        }
        private void lbDatabase_MouseEnter(object sender, EventArgs e)
        {
            (sender as ListBox).Focus();
        }
        /// <summary>
        /// Only the tab whose caption is exactly "Export" triggers the copy, so renaming that tab
        /// would stop it.
        /// </summary>
        private void tcMain_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            TabControl tc = sender as TabControl;
            if (tc == null) return;
            if (tc.SelectedTab.Text == "Export")
                CopyMappingFromImportToExport();
        }
        /// <summary>
        /// Copies the import list view into the export one. Columns and items are cloned because a
        /// WinForms column header or item can belong to only one ListView at a time.
        /// </summary>
        private void CopyMappingFromImportToExport()
        {
            listView2.Clear();
            foreach (ColumnHeader hdr in listView1.Columns)
            {
                // Clear has removed the old columns as well as the items, so the headers are
                // rebuilt before rows are added.
                listView2.Columns.Add((ColumnHeader)hdr.Clone());
            }

            foreach (ListViewItem item in listView1.Items)
            {
                listView2.Items.Add((ListViewItem)item.Clone());
            }
        }
        /// <summary>
        /// Loads the chosen sheet and suggests links. ReplaceSheet must run before SuggestMapping,
        /// because the suggestions are read from the headers it loads.
        /// </summary>
        private void bSelectSheet_Click(object sender, EventArgs e)
        {
            excelImportDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            ReplaceSheet();
            // SuggestMapping clears Mapping even when it finds nothing, so the previous sheet's
            // links are lost either way.
            SuggestMapping();
            // The views are refreshed only when there is at least one link.
            if (Mapping.Count > 0)
            {
                RefreshMappingList();
                RefreshListView1();
            }  
            ResetLayout(2); 
            rbExcel.Checked = true;
        }
        /// <summary>
        /// Selects the header belonging to a clicked grid column. The name match below chooses the
        /// header by text, so it still works if indexes differ.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (lbHeaders.Items.Count > 0 && lbHeaders.Items.Count <= e.ColumnIndex)
                {
                    lbHeaders.SelectedIndex = e.ColumnIndex;
                }
            }
            catch
            {
                lbHeaders.SelectedIndex = -1;
            }
            // Column names are compared with header texts exactly. If several headers match, the
            // last one is selected, and each assignment raises lbHeaders_SelectedIndexChanged.
            if (e.ColumnIndex > -1 && e.ColumnIndex < excelImportDataGridView.ColumnCount)
            {
                string a = excelImportDataGridView.Columns[e.ColumnIndex].Name;
                for (int i = 0; i < lbHeaders.Items.Count; i++)
                {
                    if (lbHeaders.Items[i].ToString() == a)
                    {
                        lbHeaders.SelectedIndex = i;
                    }
                }
            }

            excelImportDataGridView.Invalidate();
        }
        /// <summary>
        /// Grid columns are made not sortable, so a header click only selects that header.
        /// </summary>
        private void dataGridView1_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        { 
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (lbHeaders.Items.Count > 0 && lbHeaders.Items.Count <= e.ColumnIndex)
                {
                    lbHeaders.SelectedIndex = e.ColumnIndex;
                }
            }
            catch
            {
                lbHeaders.SelectedIndex = -1;
            }
        }
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {}
        /// <summary>
        /// Draws header items itself: linked headers in green, selected ones in white, the rest in
        /// black.
        /// </summary>
        private void lbHeaders_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draw the background of the ListBox control for each item.
            e.DrawBackground();
            Brush myBrush = Brushes.Black;
            // Draw the current item text based on the current Font and the custom brush settings.
            if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
            {
                Map map = Mapping.Find(delegate (Map m) { return m.XLSHeader == e.Index; });
                if (map != null) myBrush = Brushes.Green;
            }
            // Selection is tested last, so a selected linked header shows white, not green.
            if ((e.State & DrawItemState.Selected) > 0)
            {
                myBrush = Brushes.White;
            }

            // Draw the text
            if (e.Index > -1 && e.Index < lbHeaders.Items.Count)
                e.Graphics.DrawString(lbHeaders.Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
            // If the ListBox has focus, draw a focus rectangle around the selected item.
            e.DrawFocusRectangle();
        }
        /// <summary>
        /// Checked sizes columns to their content; unchecked stretches them to fill the grid.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            excelImportDataGridView.AutoSizeColumnsMode = checkBox1.Checked ?
                DataGridViewAutoSizeColumnsMode.AllCells :
                DataGridViewAutoSizeColumnsMode.Fill;
        }
        /// <summary>
        /// Sets the view and defaults for the current system database. The four listed names get SI
        /// units with link columns off; any other name gets US units with link columns on. bPath is
        /// reset, so no SWI save path counts as chosen.
        /// </summary>
        private void InitializeListView()
        {
            MappingView.Instance(this).InitView();

            bPath = false;

            // string.Compare is case-sensitive here, so the names must match exactly, including
            // case.
            if (string.Compare(ShipWeightDatabase.SystemDatabase, "wdb_SwbsSys") == 0 ||
                string.Compare(ShipWeightDatabase.SystemDatabase, "wdb_WeightDB") == 0 ||
                string.Compare(ShipWeightDatabase.SystemDatabase, "wdb_MaradSys") == 0 ||
                string.Compare(ShipWeightDatabase.SystemDatabase, "wdb_RigSys") == 0) 
            {
                rbSI.Checked = true;
                rbExcel.Checked = true;
                flLinkColFrom.Enabled = false;
                flLinkColTo.Enabled = false;
            }
            else
            {
                rbUS.Checked = true;
                rbExcel.Checked = true;
                flLinkColFrom.Enabled = true;
                flLinkColTo.Enabled = true;
            }
            lbCheckDB.Visible = false;
        }
        /// <summary>
        /// Each message is written on its own line at the end of the log box.
        /// </summary>
        public void AddToLogWindow(string text)
        {
            txtLog.AppendText(text);
            txtLog.AppendText(Environment.NewLine); 
        }
        /// <summary>
        /// Handles a chosen import file. Excel paths reset links and headers and load the sheets,
        /// Access files list their tables, and Fulcrum XML adds its fields. The checks are
        /// separate, so more than one branch can run.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string path = openFileDialog1.FileName; 
            txtImportFile.Text = path;
            
            // A lower-case substring test, so ".xlsx" matches as well as ".xls".
            if(path.ToLower().Contains(".xls"))
            {
                CurrentImport = ExcelPreviewFactory.Instance(path); 
                // A new file starts with no links, because header indexes from the old file would
                // not fit it.
                Mapping = new System.Collections.Generic.List<Map>();
                lbHeaders.Items.Clear();
                BindData();
                InitializeNavigation(1);
                // Selecting the first tab raises tcSheets_SelectedIndexChanged, which binds the
                // grid, but only if the index actually changes.
                tcSheets.SelectedIndex = 0;
            }
            // An Access file lists its tables to choose from, as a workbook lists its sheets.
            if (rbAccess.Checked)
            {
                accessTablesCB.Items.Clear();
                // Picks the OLE DB provider from the extension: ".mdb" in any case uses the MDB
                // reader's provider, and any other extension uses the ACCDB one.
                string provider = path.EndsWith("mdb", StringComparison.InvariantCultureIgnoreCase) ? Readers.AccessReaderMdb.Provider : Readers.AccessReaderAccdb.Provider;
                try
                {
                    using (var conn = new System.Data.OleDb.OleDbConnection("Provider=" + provider + ";Data Source=" + path))
                    {
                        conn.Open();
                        // The restriction array filters on the fourth column, TABLE_TYPE, so only
                        // user tables of type "TABLE" are listed, leaving out views and system
                        // tables.
                        foreach (DataRow table in conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" }).Rows)
                            accessTablesCB.Items.Add(table["TABLE_NAME"]);
                    }
                }
                catch (Exception ex)
                {
                    GUIOutput.Log(this, "Unable to list the tables of " + path + ": " + ex.Message, true);
                }
                // The first table is selected only when at least one was found; on failure the
                // list stays empty.
                if (accessTablesCB.Items.Count > 0)
                    accessTablesCB.SelectedIndex = 0;
            }
            // Fulcrum fields are read from the same path after the other branches.
            if (rbFulcrumXML.Checked)
            { 
                MappingView.Instance(this).AddFulcrumFieldsFromImportFile(path);
            }
        }
        /// <summary>
        /// Sets the dialog filter for the chosen source type. The choice itself is handled in
        /// openFileDialog1_FileOk, which the dialog raises.
        /// </summary>
        private void BtnBrowseImportClick(object sender, EventArgs e)
        {
            if (rbExcel.Checked)
            {
                openFileDialog1.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx";
            }
            else if (rbAccess.Checked)
            {
                openFileDialog1.Filter = "Access files (*.mdb, *.accdb)|*.mdb;*.accdb";
            }
            else if (rbFulcrumXML.Checked)
            {
                openFileDialog1.Filter = "XML files (*.xml)|*.xml";
            }
            else if (rbCreo.Checked)
            {
                openFileDialog1.Filter = "Creo text files (*.txt, *.text)|*.txt;*.text";
            }
            else
            {
                openFileDialog1.Filter = "All files (*.*)|*.*";
            }
            // The return value is not checked here; a cancelled dialog does not raise FileOk.
            openFileDialog1.ShowDialog();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            SWIMaker.New();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            SWIMaker.Add();
        }
        private void button7_Click(object sender, EventArgs e)
        {
            SWIMaker.Delete();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            SWIMaker.Alter();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SWIMaker.Save();
        }
        private void btnOpen_Click(object sender, EventArgs e)
        {
            SWIMaker.Open();
        }
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            SWIMaker.SaveAs();
        }
        /// <summary>
        /// Stores the chosen path and marks it as set before saving, so the save uses the new path.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SWIMaker.SWIPath = saveFileDialog1.FileName;
            bPath = true;
            SWIMaker.SaveSWIfile();
        }
        /// <summary>
        /// Fills the sentinel combo with a blank first entry, twenty fixed field names and the
        /// codes C01 to C99, 120 items in all. The list is cleared first, so calling this again
        /// does not add duplicates.
        /// </summary>
        private void InitSentinelCombo()
        {
            SentinelComboBox.Items.Clear();
            try
            {
                // The blank entry allows no sentinel field to be chosen.
                SentinelComboBox.Items.Add("");
                SentinelComboBox.Items.Add("WgtGrp");
                SentinelComboBox.Items.Add("ItemNo");
                SentinelComboBox.Items.Add("Description");
                SentinelComboBox.Items.Add("RegUser");
                SentinelComboBox.Items.Add("RegDate");
                SentinelComboBox.Items.Add("NoOff");
                SentinelComboBox.Items.Add("Factor");
                SentinelComboBox.Items.Add("Length");
                SentinelComboBox.Items.Add("Width");
                SentinelComboBox.Items.Add("UnitWeight");
                SentinelComboBox.Items.Add("Weight");
                SentinelComboBox.Items.Add("VCG");
                SentinelComboBox.Items.Add("LCG");
                SentinelComboBox.Items.Add("TCG");
                SentinelComboBox.Items.Add("VCG_min");
                SentinelComboBox.Items.Add("VCG_max");
                SentinelComboBox.Items.Add("LCG_min");
                SentinelComboBox.Items.Add("LCG_max");
                SentinelComboBox.Items.Add("TCG_min");
                SentinelComboBox.Items.Add("TCG_max");

                // Codes are padded to two digits: i=7 gives "C07" and i=42 gives "C42".
                for (int i = 1; i <= 99; i++)
                {
                    string custom;
                    if (i < 10)
                        custom = "C0" + i.ToString();
                    else
                        custom = "C" + i.ToString();

                    SentinelComboBox.Items.Add(custom);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Unable to initialize sentinel combobox: {0}" + System.Environment.NewLine + ex.StackTrace, ex);
            }
        }
        /// <summary>
        /// Fills the link field combo with "[Skip]", ProjectID, the fixed field names and C01 to
        /// C99. The link status combo receives only the C codes. Neither list is cleared first.
        /// </summary>
        private void InitLinkCombo()
        {
            try
            {
                linkStatus.Text = "";
                 
                linkSWField.Items.Add("[Skip]");
                linkSWField.Items.Add("ProjectID");
                linkSWField.Items.Add("WgtGrp");
                linkSWField.Items.Add("ItemNo");
                linkSWField.Items.Add("Description");
                linkSWField.Items.Add("RegUser");
                linkSWField.Items.Add("RegDate");
                linkSWField.Items.Add("NoOff");
                linkSWField.Items.Add("Factor");
                linkSWField.Items.Add("Length");
                linkSWField.Items.Add("Width");
                linkSWField.Items.Add("UnitWeight");
                linkSWField.Items.Add("Weight");
                linkSWField.Items.Add("VCG");
                linkSWField.Items.Add("LCG");
                linkSWField.Items.Add("TCG");
                linkSWField.Items.Add("VCG_min");
                linkSWField.Items.Add("VCG_max");
                linkSWField.Items.Add("LCG_min");
                linkSWField.Items.Add("LCG_max");
                linkSWField.Items.Add("TCG_min");
                linkSWField.Items.Add("TCG_max");

                for (int i = 1; i <= 99; i++)
                {
                    string custom;
                    if (i < 10)
                        custom = "C0" + i.ToString();
                    else
                        custom = "C" + i.ToString();

                    linkSWField.Items.Add(custom);
                    // Each C code is added to both combos in the same pass.
                    linkStatus.Items.Add(custom);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("The process failed: {0}" + System.Environment.NewLine + ex.StackTrace, ex);
            }
        }
        /// <summary>
        /// Starts an ITEM import after clearing the log. When Util.CreoImport is set, the Creo
        /// source is forced and the settings are refreshed first, so the import sees the Creo
        /// choice.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            txtLog.Clear();
            try
            {
                //Check if Creo
                if (Util.CreoImport)
                {
                    // Checking the radio button comes before the settings update so that the
                    // update reads the new choice.
                    rbCreo.Checked = true;
                    Settings.UpdateSettingsStatus(this);
                }
                ImportFactory.StartImport(this, "ITEM");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + System.Environment.NewLine + ex.StackTrace, "btnImport_Click");
            } 
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shows the chosen link field's title and whether it holds a number or text. The type box
        /// can be edited only for code fields.
        /// </summary>
        private void cbSwfield_SelectedIndexChanged(object sender, EventArgs e)
        {
            string field = linkSWField.Text;
            linkFieldTitle.Text = ShipWeightDatabase.LookupField_new(field);
            linkFieldType.Text = (FormatField.IsNumericField(field)) ? "Number" : "Text";
            linkFieldType.Enabled = (FormatField.IsCodeField(field)) ? true : false;
        }
        /// <summary>
        /// Asks for confirmation, then deletes every ITEM row of the current project from the log
        /// database. It returns true on success or when the user declines, and false after a
        /// failure is reported.
        /// </summary>
        private bool CleanLog_new()
        {
            // The wait cursor is set before the dialog appears; only the Yes path restores it, in
            // finally.
            Cursor.Current = Cursors.WaitCursor;
            DialogResult result;
            string mess = "Are you sure you want to delete all project items in the log database?";
            string caption = "Delete all project items in log";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            result = MessageBox.Show(this, mess, caption, buttons);
            if (result == DialogResult.Yes)
            {
                SqlConnection _sqlconn = null;
                try
                {
                    using (_sqlconn = new SqlConnection(ShipWeightDatabase.LogConnStr))
                    {
                        using (SqlCommand command = new SqlCommand("DELETE FROM ITEM WHERE ProjectID = @ProjectID", _sqlconn))
                        {
                            // The project is passed as a parameter. A null project becomes an
                            // empty string, so only rows with an empty ProjectID would match.
                            command.Parameters.AddWithValue("@ProjectID", sProName ?? string.Empty);
                            _sqlconn.Open();
                            int count = command.ExecuteNonQuery();
                            if (count > 0)
                            {
                                GUIOutput.Log(String.Format("{0} items were deleted from the log database", count), true);
                            }
                            else
                            {
                                GUIOutput.Log("No items were deleted from the log database", true);
                            }
                            _sqlconn.Close();
                        }
                    }
                    // Leaving the using blocks disposes both the command and the connection.
                    return true;
                }
                catch (Exception ex)
                {
                    if (_sqlconn != null)
                        _sqlconn.Close();
                    string message_1 = "Item deletion failed!" + System.Environment.NewLine + ex.Message + System.Environment.NewLine + ex.StackTrace;
                    GUIOutput.Log(message_1, true);
                    string caption_1 = "Clean log";
                    MessageBoxButtons buttons_1 = MessageBoxButtons.OK;
                    MessageBox.Show(message_1, caption_1, buttons_1, MessageBoxIcon.Asterisk);
                    return false;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            return true;
        }
        /// <summary>
        /// Works like CleanLog_new but deletes the project's ITEM rows through the main connection
        /// string.
        /// </summary>
        private bool CleanDB_new()
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult result;
            string mess = "Are you sure you want to delete all items in the project?";
            string caption = "Delete all itemws in project";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            result = MessageBox.Show(this, mess, caption, buttons);
            if (result == DialogResult.Yes)
            {
                SqlConnection _sqlconn = null;
                try
                {
                    using (_sqlconn = new SqlConnection(ShipWeightDatabase.ConnStr))
                    {
                        using (SqlCommand command = new SqlCommand("DELETE FROM ITEM WHERE ProjectID = @ProjectID", _sqlconn))
                        {
                            command.Parameters.AddWithValue("@ProjectID", sProName ?? string.Empty);
                            _sqlconn.Open();
                            int count = command.ExecuteNonQuery();
                            if (count > 0)
                            {
                                GUIOutput.Log(String.Format("{0} items were deleted from project", count), true);
                            }
                            else
                            {
                                GUIOutput.Log("No items were deleted from the project", true);
                            }
                            _sqlconn.Close();
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    if (_sqlconn != null)
                        _sqlconn.Close();
                    string message_1 = "Item deletion failed!" + System.Environment.NewLine + ex.Message + System.Environment.NewLine + ex.StackTrace;
                    GUIOutput.Log(message_1, true);
                    string caption_1 = "Delete items";
                    MessageBoxButtons buttons_1 = MessageBoxButtons.OK;
                    MessageBox.Show(message_1, caption_1, buttons_1, MessageBoxIcon.Asterisk);
                    return false;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            return true;
        }
        /// <summary>
        /// Works like CleanDB_new but deletes from ITEM_TEMP and returns nothing, so callers cannot
        /// tell success from failure.
        /// </summary>
        private void pg_cleandb_new()
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult result;
            string mess = "Are you sure you want to delete all items in the playground?";
            string caption = "Delete all items in the playground";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            result = MessageBox.Show(this, mess, caption, buttons);
            if (result == DialogResult.Yes)
            {
                SqlConnection _sqlconn = null;
                try
                {
                    using (_sqlconn = new SqlConnection(ShipWeightDatabase.ConnStr))
                    {
                        using (SqlCommand command = new SqlCommand("DELETE FROM ITEM_TEMP WHERE ProjectID = @ProjectID", _sqlconn))
                        {
                            command.Parameters.AddWithValue("@ProjectID", sProName ?? string.Empty);
                            _sqlconn.Open();
                            int count = command.ExecuteNonQuery();
                            if (count > 0)
                            {
                                GUIOutput.Log(String.Format("{0} items were deleted from the playground", count), true);
                            }
                            else
                            {
                                GUIOutput.Log("No items were deleted from the playground", true);
                            }
                            _sqlconn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (_sqlconn != null)
                        _sqlconn.Close();
                    Cursor.Current = Cursors.Default;
                    string message_1 = "Item playground deletion failed!" + System.Environment.NewLine + ex.Message + System.Environment.NewLine + ex.StackTrace;
                    GUIOutput.Log(message_1, true);
                    string caption_1 = "Delete playground items";
                    MessageBoxButtons buttons_1 = MessageBoxButtons.OK;
                    MessageBox.Show(message_1, caption_1, buttons_1, MessageBoxIcon.Asterisk);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Ignores CleanDB_new's result; any failure has already been logged and shown.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            CleanDB_new();
        }
        /// <summary>
        /// Reads every sPostID from the POST table through the system connection. On an error it
        /// logs, shows a message and returns whatever posts were collected before the error, which
        /// may be none.
        /// </summary>
        public ArrayList GetPosts_new(string Sysdb)
        {
            ArrayList posts = new ArrayList();

            SqlConnection _sqlconn = null;
            try
            {
                using (_sqlconn = new SqlConnection(ShipWeightDatabase.SWSystemConnStr))
                {
                    using (SqlCommand command = new SqlCommand("SELECT sPostID FROM POST", _sqlconn))
                    {
                        _sqlconn.Open();

                        // The rows are read while the connection is open; the column ordinal is
                        // looked up once and reused for each row.
                        SqlDataReader reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            int index = reader.GetOrdinal("sPostID");

                            while (reader.Read())
                            {
                                string str = reader.GetString(index);
                                if (str != null)
                                    posts.Add(str);
                            }
                        }
                        _sqlconn.Close();
                    }
                }
                return posts;
            }
            catch (Exception ex)
            {
                if (_sqlconn != null)
                    _sqlconn.Close();
                Cursor.Current = Cursors.Default;
                string message_1 = "Post init failed!" + System.Environment.NewLine + ex.Message + System.Environment.NewLine + ex.StackTrace;
                GUIOutput.Log(message_1, true);
                string caption_1 = "Post init";
                MessageBoxButtons buttons_1 = MessageBoxButtons.OK;
                MessageBox.Show(message_1, caption_1, buttons_1, MessageBoxIcon.Asterisk);
            }
            return posts;
        }
        /// <summary>
        /// Starts a filter clause that leaves out the given weight group, in the form "WgtGrp Not
        /// Like '&lt;post&gt;' AND (", and then queries POST through the system connection.
        /// </summary>
        private string GetMotherPosts_new(string Sysdb, string sPost)
        {
            SqlConnection _sqlconn = null;
            // Single quotes are doubled for the SQL literal, and null counts as empty. For
            // example, A'1 becomes "WgtGrp Not Like 'A''1' AND (".
            string filterClause = "WgtGrp Not Like '" + (sPost ?? string.Empty).Replace("'", "''") + "' AND (";

            try
            {
                using (_sqlconn = new SqlConnection(ShipWeightDatabase.SWSystemConnStr))
                {
                    SqlCommand command = _sqlconn.CreateCommand();
                    command.CommandText = "SELECT sPostID, sPostOver FROM POST";
                    _sqlconn.Open();
                    SqlDataReader reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        int index = reader.GetOrdinal("sPostID");

                        while (reader.Read())
                        {
                            string str = reader.GetString(index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (_sqlconn != null)
                    _sqlconn.Close();
                Cursor.Current = Cursors.Default;
                string message_1 = "MotherPost init failed! \n" + ex.ToString() + System.Environment.NewLine + ex.StackTrace;
                GUIOutput.Log(message_1, true);
                string caption_1 = "MotherPost init";
                MessageBoxButtons buttons_1 = MessageBoxButtons.OK;
                MessageBox.Show(message_1, caption_1, buttons_1, MessageBoxIcon.Asterisk);
            }
            return filterClause;

        } 
    } // frmPrimary
}
