/*
 * Event handlers of the import form. Most option handlers only pass the change on to
 * Settings.UpdateSettingsStatus, and several buttons forward to another handler. The rest load
 * mapping lines into the edit controls, set static import options on Util, CreoItem, CreoReader,
 * FormatField, ImportFormat and ExportFormat, and run database work directly: padding ItemNos,
 * testing the connection, running a script and deleting a project. The unit combos and the "use
 * project units" boxes share the UnitsUpdatedFromOutsideControl flag, which tells a user's change
 * apart from a fill from the project. Settings are saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using SmartImport.Calculations;
using SmartImport.Exporters;
using SmartImport.Format_Settings;
using SmartImport.Importer;
using SmartImport.Meta;
using SmartImport.Readers;
using SmartImport.Readers.DataStructures;
using static SmartImport.Format_Settings.MappingView;

namespace SmartImport.Forms
{
    public partial class ImportForm : Form
    {
        /// <summary>
        /// True while the unit combos are filled from the project, so that their change handlers
        /// know the change did not come from the user.
        /// </summary>
        public bool UnitsUpdatedFromOutsideControl { get; set; }

        /// <summary>
        /// The LCG, TCG and VCG limits of the mapping are the X, Y and Z bounds of the import.
        /// </summary>
        public void SetMinimum(string field, string value)
        {
            // Only the exact, case-sensitive names LCG, TCG and VCG have a box. Any other field
            // name is ignored, and the value is copied as text without being parsed.
            if (field == "LCG") TSVMinXTextBox.Text = value;
            if (field == "TCG") TSVMinYTextBox.Text = value;
            if (field == "VCG") TSVMinZTextBox.Text = value;
        }
        public void SetMaximum(string field, string value)
        {
            // Same mapping as SetMinimum, for the upper bounds.
            if (field == "LCG") TSVMaxXTextBox.Text = value;
            if (field == "TCG") TSVMaxYTextBox.Text = value;
            if (field == "VCG") TSVMaxZTextBox.Text = value;
        }
        /// <summary>
        /// The deduction item controls are only editable when the deduction item is switched on.
        /// </summary>
        public void SetDeducted()
        {
            // Chained assignment: all three controls take the checkbox state.
            deductWgtGrp.Enabled = deductItemNo.Enabled = deductDescription.Enabled = deductEnable.Checked;
        }
        /// <summary>
        /// Shows each character of a separator, naming the ones that can't be seen.
        /// </summary>
        private static string ListCharacters(string text)
        {
            // For example " ;\t" gives "space ';' tab". An empty separator gives an empty string.
            return string.Join(" ", text.Select(c => c == ' ' ? "space" : c == '\t' ? "tab" : "'" + c + "'"));
        }
        /// <summary>
        /// Puts the chosen folder in front of the file name already in the box.
        /// </summary>
        private void ChooseDirectory(FolderBrowserDialog dialog, TextBox fileTextBox)
        {
            // Path.GetFileName keeps only the name part: a box holding "C:\old\items.csv" and the
            // folder "D:\out" give "D:\out\items.csv". An empty box gives just the folder. Cancel
            // leaves the box unchanged.
            if (dialog.ShowDialog(this) == DialogResult.OK)
                fileTextBox.Text = Path.Combine(dialog.SelectedPath, Path.GetFileName(fileTextBox.Text));
        }
        private void UpdateImportSource()
        {
            // The delete bar is shown for Fulcrum XML and ShipConstructor imports. The
            // ShipConstructor and Creo radio handlers set their Util flags before calling here, so
            // this test sees the new choice.
            if (rbFulcrumXML.Checked || Util.ShipConstructorImport)
                GUIOutput.ShowDeleteBar(this);
            else
                GUIOutput.HideDeleteBar(this);
            // The mapping view is refreshed before the settings status, so the status sees the
            // mapping for the new source.
            MappingView.Instance(this).Update();
            Settings.UpdateSettingsStatus(this);
        }
        private void openFileDialog2_FileOk(object sender, CancelEventArgs e)
        {
            // The path and the bPath flag are set first because ReadSWI is called straight after
            // them.
            SWIMaker.SWIPath = SWIFileDialog.FileName;
            bPath = true;
            SWIMaker.ReadSWI(this);
        }
        private void ofdBrowseStd_FileOk(object sender, CancelEventArgs e)
        {
        }
        private void tcMain_Selected(object sender, TabControlEventArgs e)
        {
        }
        private void lFileInfo_Click(object sender, EventArgs e)
        {
        }
        private void importItemsToPlayGroundButton_Click(object sender, EventArgs e)
        {
            // Forwards to the play import, so both buttons behave the same way.
            btnPlayImport_Click(sender, e);
        }
        private void importItemsButton_Click(object sender, EventArgs e)
        {
            // Forwards to the real import handler.
            btnImport_Click(sender, e);
        }
        private void lbHeaders_MouseEnter(object sender, EventArgs e)
        {
            // Shares the hover behaviour of the database list.
            lbDatabase_MouseEnter(sender, e);
        }
        private void listView1_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
        }
        /// <summary>
        /// Loads the selected mapping line into the edit controls below the list, where Edit
        /// writes it back.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection or several selected lines, the edit controls keep what they show.
            if (listView1.SelectedItems.Count != 1)
                return;
            // Wraps the list line so that its cells can be read by Header.
            MappingViewItem mvi = new MappingViewItem(listView1.SelectedItems[0], this);
            // Setting the field raises cbSwfield_SelectedIndexChanged, which fills in its title
            // and type; the line's own values follow.
            linkSWField.Text = mvi[Header.DatabaseField];
            // Start and end columns are loaded only when the import has no delimiter. Otherwise
            // the column boxes keep their text.
            if (rbNoDelim.Checked)
            {
                flLinkColFrom.Text = mvi[Header.Start];
                flLinkColTo.Text = mvi[Header.ToColumn];
            }
            // Written after the field because the field's change handler has already filled in its
            // own title and type, which the line's values now replace.
            linkFieldTitle.Text = mvi[Header.FieldTitle];
            linkFieldType.Text = mvi[Header.FieldType];
            decimal decimals;
            // Decimals must be a whole number in invariant culture: "2" ticks the box, while "2.5"
            // or an empty cell clears it and leaves the number control at its old value.
            linkCheckDecimals.Checked = decimal.TryParse(mvi[Header.Decimals], System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out decimals);
            // NumericUpDown.Value throws outside Minimum..Maximum, so the value is clamped first.
            // A value above Maximum is set to Maximum.
            if (linkCheckDecimals.Checked)
                linkNumDecimals.Value = Math.Max(linkNumDecimals.Minimum, Math.Min(linkNumDecimals.Maximum, decimals));
            // A valid value in either limit ticks the box, and then both limit boxes are copied,
            // including one that is empty or not a number.
            linkCheckLimits.Checked = Util.IsValidDecimal(mvi[Header.Minimum]) || Util.IsValidDecimal(mvi[Header.Maximum]);
            if (linkCheckLimits.Checked)
            {
                linkMinLim.Text = mvi[Header.Minimum];
                linkMaxLim.Text = mvi[Header.Maximum];
            }
            // A multiplier that is not a valid decimal is not copied, so the box keeps its current
            // text.
            if (Util.IsValidDecimal(mvi[Header.Multiplier]))
                linkMult.Text = mvi[Header.Multiplier];
            linkFulcrumField.Text = mvi[Header.FulcrumField];
            linkCreoField.Text = mvi[Header.CreoField];
        }
        private void listView1_Click(object sender, EventArgs e)
        {
        }
        private void RollbackImport_Click(object sender, EventArgs e)
        {
            // Only raises Util.AbortImport. Nothing in this handler stops the import itself.
            Util.AbortImport = true;
        }
        private void xmlMappingGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void xmlMappingGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void btnPlayImport_Click(object sender, EventArgs e)
        {
            // Each run starts with an empty log.
            txtLog.Clear();
            try
            {
                // A Creo import selects the Creo source and refreshes the settings status before
                // the import starts, so the import sees the Creo settings.
                if (Util.CreoImport)
                {
                    rbCreo.Checked = true;
                    Settings.UpdateSettingsStatus(this);
                }
                // The play import writes to ITEM_TEMP, while the simulate button passes ITEM to
                // StartTestImport.
                ImportFactory.StartImport(this, "ITEM_TEMP");
            }
            catch (Exception ex)
            {
                // The stack trace is shown together with the message.
                MessageBox.Show(ex.Message + System.Environment.NewLine + ex.StackTrace, "btnPlayImport_Click");
            }
        }
        private void importTabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }
        private void symmetricTCG_CheckedChanged(object sender, EventArgs e)
        {
            // The tag and header controls of symmetric items can be edited only while symmetric
            // TCG is ticked.
            symmetricTag.Enabled = symmetricHeader.Enabled = symmetricTCG.Checked;
        }
        private void tempWeightGroupTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every edit is stored straight away in the static FormatField.TempField.
            FormatField.TempField = tempWeightGroupTextBox.Text;
        }
        private void allowImportIntoNonLeafSwbsGroupsCheckBoxMirror_CheckedChanged(object sender, EventArgs e)
        {
            // The two checkboxes mirror each other. Setting Checked to the value it already has
            // raises no CheckedChanged, so the pair stops after one round.
            allowImportIntoNonLeafSwbsGroupsCheckBox.Checked = allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.Checked;
        }
        private void allowImportIntoNonLeafSwbsGroupsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.Checked = allowImportIntoNonLeafSwbsGroupsCheckBox.Checked;
        }
        private void button3_Click_1(object sender, EventArgs e)
        {
            // The mapping tab is added back if it was taken out of the tab control, and then it is
            // shown.
            if (!tcMain.TabPages.Contains(mappingTabPage))
                tcMain.TabPages.Add(mappingTabPage);
            tcMain.SelectedTab = mappingTabPage;
        }
        private void rbCreo_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is set before UpdateImportSource, which reads it.
            Util.CreoImport = rbCreo.Checked;
            UpdateImportSource();
        }
        private void rbShipConstructor_CheckedChanged(object sender, EventArgs e)
        {
            // UpdateImportSource reads this flag to decide on the delete bar, so it must be set
            // first.
            Util.ShipConstructorImport = rbShipConstructor.Checked;
            UpdateImportSource();
        }
        private void cbAllSheets_CheckedChanged(object sender, EventArgs e)
        {
            // Like the other option handlers that follow, this only hands the change to
            // Settings.UpdateSettingsStatus.
            Settings.UpdateSettingsStatus(this);
        }
        private void SFICB_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void PreViewImport_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void MiberixCB_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void accessTablesCB_TextChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void rbXML_CheckedChanged(object sender, EventArgs e)
        {
            // Changing to or from Fulcrum XML changes whether the delete bar is shown, so this
            // handler goes through UpdateImportSource.
            UpdateImportSource();
        }
        private void listWorksheet_TextChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void rbAccess_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void rbExcel_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void rbCustomDelim_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void rbTabDelim_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void rbNoDelim_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void txtImportFile_TextChanged(object sender, EventArgs e)
        {
        }
        private void updateWorkBreakdownStructureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void NonExistingWeightGroupsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbNoLimits_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbLimitsHalt_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbLimitsReport_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbBatch_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbIgnoreDuplicates_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbReplaceExisting_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbEditExisting_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbHaltOnDuplicates_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbAutoItem_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void btnPad_Click_new(object sender, EventArgs e)
        {
            // padNo.Value is a decimal. The cast drops any fraction.
            PadItemNo_new((int)padNo.Value);
        }
        /// <summary>
        /// Pads the numeric ItemNos of the project's items with leading zeros to the given length,
        /// as the import pads generated ItemNos, in one transaction after a Yes answer.
        /// </summary>
        private void PadItemNo_new(int length)
        {
            // Nothing is changed unless the user answers Yes.
            string mess = String.Format("Are you sure you want to pad all numeric ItemNos in the project to {0} digits?", length);
            if (MessageBox.Show(this, mess, "Pad ItemNo", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The wait cursor is reset in finally, also when padding fails.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
                {
                    conn.Open();
                    // All keys are read and the reader is closed before any update runs. The
                    // connection can't run commands while a data reader on it is open.
                    List<string[]> keys = new List<string[]>();
                    using (SqlCommand select = new SqlCommand("SELECT WgtGrp, ItemNo FROM ITEM WHERE ProjectID = @ProjectID", conn))
                    {
                        // A null project name becomes an empty string, which matches only items
                        // stored with an empty ProjectID.
                        select.Parameters.AddWithValue("@ProjectID", sProName ?? string.Empty);
                        using (SqlDataReader reader = select.ExecuteReader())
                        {
                            while (reader.Read())
                                keys.Add(new string[] { reader.GetString(0), reader.GetString(1) });
                        }
                    }
                    int count = 0;
                    using (SqlTransaction trans = conn.BeginTransaction())
                    {
                        // Only ItemNos made of digits and shorter than the length are padded. With
                        // length 5, "42" becomes "00042", while "A42" and "123456" are skipped. An
                        // empty ItemNo passes the digit test and becomes "00000".
                        foreach (string[] key in keys.Where(k => k[1].Length < length && k[1].All(char.IsDigit)))
                        {
                            // Each row is found by project, weight group and old ItemNo, and the
                            // command joins the open transaction.
                            using (SqlCommand update = new SqlCommand("UPDATE ITEM SET ItemNo = @NewItemNo WHERE ProjectID = @ProjectID AND WgtGrp = @WgtGrp AND ItemNo = @ItemNo", conn, trans))
                            {
                                update.Parameters.AddWithValue("@NewItemNo", key[1].PadLeft(length, '0'));
                                update.Parameters.AddWithValue("@ProjectID", sProName ?? string.Empty);
                                update.Parameters.AddWithValue("@WgtGrp", key[0]);
                                update.Parameters.AddWithValue("@ItemNo", key[1]);
                                // Sums the affected rows, so the count logged is the number of
                                // rows changed.
                                count += update.ExecuteNonQuery();
                            }
                        }
                        // The commit comes only after every update. An exception before it
                        // disposes the transaction without committing, which rolls back all
                        // updates.
                        trans.Commit();
                    }
                    GUIOutput.Log(String.Format("{0} ItemNos were padded", count), true);
                }
            }
            catch (Exception ex)
            {
                // A failure is both logged and shown to the user.
                string message = "Padding ItemNos failed!" + System.Environment.NewLine + ex.Message;
                GUIOutput.Log(message, true);
                MessageBox.Show(message, "Pad ItemNo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnCalcCodes_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // "All codes calculated" is logged only when RecalcCodes returns true.
                // rbSI.Checked is passed on as the unit system choice.
                if (new CodeCalc().RecalcCodes(sDbName, rbSI.Checked, sProName, sServer))
                    GUIOutput.Log("All codes calculated", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Calculate all codes");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void cbTrim_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void cbLog_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void btnCleanPlay_Click(object sender, EventArgs e)
        {
            // Forwards to pg_cleandb_new.
            pg_cleandb_new();
        }
        private void button4_Click(object sender, EventArgs e)
        {
            // Forwards to CleanLog_new.
            CleanLog_new();
        }
        private void TransNoneRB_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the three transformation radios: each group can be edited only while its
            // own radio is checked, and "none" disables both groups.
            TransRegGroup.Enabled = TransRegRB.Checked;
            TransMPEXGroup.Enabled = TransMPEXRB.Checked;
            Settings.UpdateSettingsStatus(this);
        }
        private void TransRegRB_CheckedChanged(object sender, EventArgs e)
        {
            TransNoneRB_CheckedChanged(sender, e);
        }
        private void TransMPEXRB_CheckedChanged(object sender, EventArgs e)
        {
            TransNoneRB_CheckedChanged(sender, e);
        }
        /// <summary>
        /// Tries the project database connection and logs the result.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened and closed again at once, only to prove that it can be
                // opened.
                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
                {
                    conn.Open();
                }
                // Success and failure are both written to the log window and never shown in a
                // message box.
                AddToLogWindow(String.Format("Connected to database {0} on {1}.", sDbName, sServer));
            }
            catch (Exception ex)
            {
                AddToLogWindow(String.Format("Unable to connect to database {0} on {1}: {2}", sDbName, sServer, ex.Message));
            }
        }
        private void ReportButton_Click(object sender, EventArgs e)
        {
        }
        private void btnSimulate_Click(object sender, EventArgs e)
        {
            // Clears the log like the play import, and runs the test import against ITEM.
            txtLog.Clear();
            ImportFactory.StartTestImport(this, "ITEM");
        }
        private void btnTestSWI_Click(object sender, EventArgs e)
        {
            btnSimulate_Click(sender, e);
        }
        private void button6_Click(object sender, EventArgs e)
        {
        }
        private void deductEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The control states are updated before the settings status is refreshed.
            SetDeducted();
            Settings.UpdateSettingsStatus(this);
        }
        private void RollbackProjectImport_Click(object sender, EventArgs e)
        {
            // Only raises Util.AbortProjectImport. importProjectIP_Click clears it again before
            // the next import.
            Util.AbortProjectImport = true;
        }
        private void batchImportIP_CheckedChanged(object sender, EventArgs e)
        {
            // The batch bar is visible only while batch import is ticked.
            projectImportBatchBar.Visible = batchImportIP.Checked;
        }
        private void button5_Click(object sender, EventArgs e)
        {
            // The chosen file reaches xmlProjectFile through openXMLProject_FileOk.
            openXMLProject.ShowDialog(this);
        }
        private void xmlProjectFile_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A name that is taken can't be imported to; the project of that name can be deleted.
        /// </summary>
        private void ownProjectNameIP_TextChanged(object sender, EventArgs e)
        {
            // An empty name hides the button without querying the database. Otherwise each
            // keystroke checks whether a project of that name exists in sDbName.
            projectDeleteButton.Visible = ownProjectNameIP.Text != "" && ProjectImporter.ProjectExists(sDbName, ownProjectNameIP.Text);
        }
        /// <summary>
        /// Deletes the project named in the project name box from every project table.
        /// </summary>
        private void projectDeleteButton_Click(object sender, EventArgs e)
        {
            string mess = String.Format("Are you sure you want to delete the project {0} from {1}?", ownProjectNameIP.Text, Util.ProgramName);
            if (MessageBox.Show(this, mess, projectDeleteButton.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                // The project name comes from the text box as it is, and it is repeated in the log
                // line.
                ProjectImporter.RemoveProject(ownProjectNameIP.Text);
                GUIOutput.Log(this, String.Format("Project {0} deleted.", ownProjectNameIP.Text), true);
                // Re-running the name check hides the delete button once the project is gone.
                ownProjectNameIP_TextChanged(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, projectDeleteButton.Text);
            }
        }
        /// <summary>
        /// The abort button is there while the project is imported; then the name is taken.
        /// </summary>
        private void importProjectIP_Click(object sender, EventArgs e)
        {
            // The abort flag is cleared first, so an abort left over from an earlier import can't
            // stop this one.
            Util.AbortProjectImport = false;
            RollbackProjectImport.Visible = true;
            ProjectImporter.ImportTables(xmlProjectFile.Text, this);
            // Hidden again once ImportTables returns.
            RollbackProjectImport.Visible = false;
            // The imported name may now exist, so the delete button is re-checked.
            ownProjectNameIP_TextChanged(sender, e);
        }
        private void TSVDeleteBrowse_Click(object sender, EventArgs e)
        {
            shipConstructorDeletedOpenFileDialog.ShowDialog(this);
        }
        private void TSVImportBrowse_Click(object sender, EventArgs e)
        {
            shipConstructorImportOpenFileDialog.ShowDialog(this);
        }
        private void TSVMaxZTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void TSVMinZTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void TSVMaxYTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void TSVMinYTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void TSVMaxXTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void TSVMinXTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void creoAssemblyHierarchyFileBrowseButton_Click(object sender, EventArgs e)
        {
            creoAssemblyHierarchyFileOpenFileDialog.ShowDialog(this);
        }
        /// <summary>
        /// The combo lists the titles of C01..C99 in order, so the position gives the code field.
        /// </summary>
        private void creoAssemblyCodeFieldComboBox_TextChanged(object sender, EventArgs e)
        {
            // The third title (index 2) gives "C03". Text that is not one of the items gives -1,
            // and AssemblyNameCodeType becomes empty.
            int index = creoAssemblyCodeFieldComboBox.Items.IndexOf(creoAssemblyCodeFieldComboBox.Text);
            CreoReader.AssemblyNameCodeType = index < 0 ? "" : "C" + (index + 1).ToString("00");
        }
        /// <summary>
        /// Runs the script in the script box against the project database.
        /// </summary>
        private void creoRunSqlLScriptButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole text runs as a single command on the project connection.
                using (SqlConnection conn = new SqlConnection(ShipWeightDatabase.ConnStr))
                using (SqlCommand command = new SqlCommand(creoSqlScriptTextBox.Text, conn))
                {
                    conn.Open();
                    // ExecuteNonQuery returns -1 for a script with no INSERT, UPDATE or DELETE,
                    // and that number is reported as it is.
                    int count = command.ExecuteNonQuery();
                    scriptStatusTextBox.Text = String.Format("Script run, {0} rows affected.", count);
                }
            }
            catch (Exception ex)
            {
                // Failures are shown in the status box only, with no message box.
                scriptStatusTextBox.Text = "Script failed: " + ex.Message;
            }
        }
        private void creoSqlScriptFileBrowseButton_Click(object sender, EventArgs e)
        {
            scriptFileOpenFileDialog.ShowDialog(this);
        }
        private void creoImportFileBrowseButton_Click(object sender, EventArgs e)
        {
            creoImportFileOpenFileDialog.ShowDialog(this);
        }
        private void creoImportFileTextBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void creosubAssembliesToImportDirectlyGroupFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored in a static on CreoItem, so every CreoItem sees the same filter.
            CreoItem.CreoSubAssembliesToImportDirectlyGroupFilterString = creosubAssembliesToImportDirectlyGroupFilterComboBox.Text;
        }
        private void previewCreoImportCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void creoGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored in a static on CreoItem, like the filter above.
            CreoItem.CreoGroupString = creoGroupComboBox.Text;
        }
        /// <summary>
        /// Shows or hides the editor of the selected mapping line.
        /// </summary>
        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            // The button text shows which way the next click goes: "<<<" while the editor is open.
            gbEditDef.Visible = !gbEditDef.Visible;
            btnAdvanced.Text = gbEditDef.Visible ? "Advanced <<<" : "Advanced >>>";
        }
        private void linkTypeField_TextChanged(object sender, EventArgs e)
        {
        }
        private void linkMult_TextChanged(object sender, EventArgs e)
        {
        }
        private void linkMaxLim_TextChanged(object sender, EventArgs e)
        {
        }
        private void linkMinLim_TextChanged(object sender, EventArgs e)
        {
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Moves the selected mapping line through SWIMaker.
            SWIMaker.MoveDown();
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            SWIMaker.MoveUp();
        }
        private void linkColTo_TextChanged(object sender, EventArgs e)
        {
        }
        private void linkColFrom_TextChanged(object sender, EventArgs e)
        {
        }
        private void rbNone_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
        }
        private void expWgtGrps_CheckedChanged(object sender, EventArgs e)
        {
            // Like the other export option handlers, this only refreshes the settings status.
            Settings.UpdateSettingsStatus(this);
        }
        private void expWeightName_TextChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void txtExpFilter_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtExpName_TextChanged(object sender, EventArgs e)
        {
        }
        private void expWeightCalcCol_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void expNegColor_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void rbExpFlat_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void rbExpXlsx_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void button9_Click(object sender, EventArgs e)
        {
            // Keeps the export file name and replaces its folder.
            ChooseDirectory(folderBrowserDialog1, txtExpName);
        }
        private void cbFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The filter text can be edited only while filtering is ticked.
            txtExpFilter.Enabled = cbFilter.Checked;
        }
        private void rbExpCsv_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void rbExpXls_CheckedChanged(object sender, EventArgs e)
        {
            Settings.UpdateSettingsStatus(this);
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The export is started by constructing SWExport with the form. The object is not
            // kept.
            new SWExport(this);
        }
        private void projectDir_Click(object sender, EventArgs e)
        {
            // Keeps the project export file name and replaces its folder.
            ChooseDirectory(folderBrowserDialog3, projectExportFile);
        }
        private void exportProject_Click(object sender, EventArgs e)
        {
            // Exports to the path typed in the box, as it stands.
            ProjectExporter.ExportTables(projectExportFile.Text, this);
        }
        private void button2_Click_1(object sender, EventArgs e)
        {
        }
        private void DDWSExportLastFrameComboBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void DDWSExportFirstFrameComboBox_TextChanged(object sender, EventArgs e)
        {
        }
        private void DDWSExportFrameSpacingFileButton_Click(object sender, EventArgs e)
        {
            // Each DDWS export file has its own folder dialog and keeps its own file name.
            ChooseDirectory(DDWSExportFrameSpacingFolderBrowserDialog, DDWSFrameSpacingExportFileTextBox);
        }
        private void DDWSExportFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The DDWS filter text can be edited only while its checkbox is ticked.
            DDWSExportFilterTextBox.Enabled = DDWSExportFilterCheckBox.Checked;
        }
        private void DDWSExportButton_Click(object sender, EventArgs e)
        {
            // Like SWExport, the DDWS export is started by constructing it with the form.
            new DDWSExport(this);
        }
        private void DDWSExportCompartmentsFileButton_Click(object sender, EventArgs e)
        {
            ChooseDirectory(DDWSExportCompartmentsFolderBrowserDialog, DDWSCompartmentsExportFileTextBox);
        }
        private void DDWSExportItemsFileButton_Click(object sender, EventArgs e)
        {
            ChooseDirectory(DDWSExportItemsFolderBrowserDialog, DDWSItemExportFileTextBox);
        }
        private void importSWIButton_Click(object sender, EventArgs e)
        {
            SWIMaker.Open();
        }
        /// <summary>
        /// A unit chosen by the user replaces the project units.
        /// </summary>
        private void importMassUnitComboBox_TextChanged(object sender, EventArgs e)
        {
            // An unknown description leaves the import mass unit as it was.
            ImportFormat.SetImportMassUnitConverter(importMassUnitComboBox.Text);
            // A change the user makes turns off "use project units". A fill from the project runs
            // with the flag set and leaves the box ticked.
            if (!UnitsUpdatedFromOutsideControl)
                importUseProjectUnitsCheckBox.Checked = false;
        }
        private void importUseProjectUnitsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (importUseProjectUnitsCheckBox.Checked)
            {
                try
                {
                    // Set so that the combo handlers raised while the project units are filled in
                    // do not untick this box again. The finally clears the flag even if reading
                    // the units fails.
                    UnitsUpdatedFromOutsideControl = true;
                    GetImportUnitsFromProject();
                }
                finally
                {
                    UnitsUpdatedFromOutsideControl = false;
                }
            }
            // Runs for unticking as well, which keeps the current units and only refreshes the
            // status.
            Settings.UpdateSettingsStatus(this);
        }
        private void importLengthUnitComboBox_TextChanged(object sender, EventArgs e)
        {
            // Same rules as the mass combo: an unknown description keeps the old unit, and a
            // change the user makes unticks "use project units".
            ImportFormat.SetImportLengthUnitConverter(importLengthUnitComboBox.Text);
            if (!UnitsUpdatedFromOutsideControl)
                importUseProjectUnitsCheckBox.Checked = false;
        }
        private void button10_Click(object sender, EventArgs e)
        {
            // Forwards to the play import.
            btnPlayImport_Click(sender, e);
        }
        private void button8_Click_1(object sender, EventArgs e)
        {
            // Forwards to the real import.
            btnImport_Click(sender, e);
        }
        private void exportMassUnitComboBox_TextChanged(object sender, EventArgs e)
        {
            // Unlike the import combos, this assigns ExportFormat directly. The null check keeps
            // the previous unit for an unknown description.
            Units.MassUnitConverter converter = ImportExportFormat.GetMassUnitConverterFromDescription(exportMassUnitComboBox.Text);
            if (converter != null)
                ExportFormat.ExportMassUnitConverter = converter;
            if (!UnitsUpdatedFromOutsideControl)
                exportUseProjectUnitsCheckBox.Checked = false;
        }
        private void exportUseProjectUnitsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (exportUseProjectUnitsCheckBox.Checked)
            {
                try
                {
                    // Same guard as for import units, so that filling the export combos from the
                    // project keeps this box ticked.
                    UnitsUpdatedFromOutsideControl = true;
                    GetExportUnitsFromProject();
                }
                finally
                {
                    UnitsUpdatedFromOutsideControl = false;
                }
            }
            Settings.UpdateSettingsStatus(this);
        }
        private void exportLengthUnitComboBox_TextChanged(object sender, EventArgs e)
        {
            // Same lookup and guard as the export mass combo.
            Units.LengthUnitConverter converter = ImportExportFormat.GetLengthUnitConverterFromDescription(exportLengthUnitComboBox.Text);
            if (converter != null)
                ExportFormat.ExportLengthUnitConverter = converter;
            if (!UnitsUpdatedFromOutsideControl)
                exportUseProjectUnitsCheckBox.Checked = false;
        }
        private void rbSI_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void rbUS_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void autoUnits_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking the box recalculates the units. Unticking keeps the current ones.
            if (autoUnits.Checked)
                UpdateUnits();
        }
        private void settingsStatus_TextChanged(object sender, EventArgs e)
        {
        }
        private void ExportTextFieldReplacementCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The replacement text can be edited only while replacement is ticked.
            ExportTextFieldReplacementTextBox.Enabled = ExportTextFieldReplacementCheckBox.Checked;
        }
        private void ExportTextFieldReplacementTextBox_TextChanged(object sender, EventArgs e)
        {
            // Spells out the replacement characters, such as "space" or "tab", which the text box
            // can't show.
            ExportTextFieldReplacementInfoTextBox.Text = ListCharacters(ExportTextFieldReplacementTextBox.Text);
        }
        private void ExportNumericalFieldReplacementTextBox_TextChanged(object sender, EventArgs e)
        {
            ExportNumericalFieldReplacementInfoTextBox.Text = ListCharacters(ExportNumericalFieldReplacementTextBox.Text);
        }
        private void ExportNumericalFieldReplacementCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ExportNumericalFieldReplacementTextBox.Enabled = ExportNumericalFieldReplacementCheckBox.Checked;
        }
        private void CustomDelimiterExportTextBox_TextChanged(object sender, EventArgs e)
        {
            // Spells out the export delimiter characters, since spaces and tabs are invisible in
            // the box.
            ExportCustomDelimiterInfoTextBox.Text = ListCharacters(CustomDelimiterExportTextBox.Text);
        }
        private void txtCustomDelim_TextChanged(object sender, EventArgs e)
        {
            // Spells out the import delimiter characters in the same way.
            ImportCustomDelimiterInfoTextBox.Text = ListCharacters(txtCustomDelim.Text);
        }
        private void openXMLProject_FileOk(object sender, CancelEventArgs e)
        {
            // The file dialogs here copy the chosen path into the matching text box.
            xmlProjectFile.Text = openXMLProject.FileName;
        }
        private void exportWgtGrps_Click_1(object sender, EventArgs e)
        {
            // Writes the weight hierarchy using the settings on the form.
            WeightHierarchyWriter.WriteToXML(this);
        }
        private void shipConstructorImportOpenFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            TSVImportFileTextBox.Text = shipConstructorImportOpenFileDialog.FileName;
        }
        private void shipConstructorDeletedOpenFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            TSVDeletedItemsTextBox.Text = shipConstructorDeletedOpenFileDialog.FileName;
        }
        private void creoImportFileOpenFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            creoImportFileTextBox.Text = creoImportFileOpenFileDialog.FileName;
        }
        private void scriptFileOpenFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            // Loads the script's contents into the script box, not its path, so it can be edited
            // before it is run.
            creoSqlScriptTextBox.Text = File.ReadAllText(scriptFileOpenFileDialog.FileName);
        }
        private void creoAssemblyHierarchyFileOpenFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            creoAssemblyHierarchyFileTextBox.Text = creoAssemblyHierarchyFileOpenFileDialog.FileName;
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on every close of the form, including a close while an import is
            // running.
            Settings.Save(this);
        }
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
