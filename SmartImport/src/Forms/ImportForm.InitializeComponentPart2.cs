/*
 * Configures the import form's tab pages, import options, progress bars, tooltips and event
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartImport.Forms
{
    public partial class ImportForm : Form
    {
        private void InitializeComponentPart2()
        {
            // 
            // listView1
            // 
            listView1.MultiSelect = false;
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(1031, 279);
            listView1.TabIndex = 41;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.TabStop = false;
            listView1.AfterLabelEdit += listView1_AfterLabelEdit;
            listView1.SelectedIndexChanged += listView1_SelectedIndexChanged;
            listView1.Click += listView1_Click;
            // 
            // SentinelComboBox
            // 
            SentinelComboBox.Enabled = false;
            SentinelComboBox.FormattingEnabled = true;
            SentinelComboBox.Location = new System.Drawing.Point(433, 281);
            SentinelComboBox.Name = "SentinelComboBox";
            SentinelComboBox.Size = new System.Drawing.Size(134, 21);
            SentinelComboBox.TabIndex = 75;
            toolTip1.SetToolTip(SentinelComboBox, "Import will end when the value of this field is empty.");
            SentinelComboBox.Visible = false;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Enabled = false;
            label49.Location = new System.Drawing.Point(349, 285);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(78, 13);
            label49.TabIndex = 74;
            label49.Text = "Stoppage field:";
            label49.Visible = false;
            // 
            // deleteBar
            // 
            deleteBar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            deleteBar.Location = new System.Drawing.Point(8, 773);
            deleteBar.Name = "deleteBar";
            deleteBar.Size = new System.Drawing.Size(365, 24);
            deleteBar.TabIndex = 73;
            // 
            // readerProgressBar
            // 
            readerProgressBar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            readerProgressBar.BackColor = System.Drawing.Color.White;
            readerProgressBar.ForeColor = System.Drawing.Color.Yellow;
            readerProgressBar.Location = new System.Drawing.Point(8, 838);
            readerProgressBar.Name = "readerProgressBar";
            readerProgressBar.Size = new System.Drawing.Size(365, 10);
            readerProgressBar.TabIndex = 72;
            // 
            // readerBatchProgressBar
            // 
            readerBatchProgressBar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            readerBatchProgressBar.BackColor = System.Drawing.Color.White;
            readerBatchProgressBar.ForeColor = System.Drawing.Color.Yellow;
            readerBatchProgressBar.Location = new System.Drawing.Point(8, 803);
            readerBatchProgressBar.Name = "readerBatchProgressBar";
            readerBatchProgressBar.Size = new System.Drawing.Size(365, 10);
            readerBatchProgressBar.TabIndex = 71;
            // 
            // RollbackImport
            // 
            RollbackImport.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            RollbackImport.Location = new System.Drawing.Point(598, 775);
            RollbackImport.Name = "RollbackImport";
            RollbackImport.Size = new System.Drawing.Size(242, 33);
            RollbackImport.TabIndex = 68;
            RollbackImport.Text = "Abort import and roll back database";
            RollbackImport.UseVisualStyleBackColor = true;
            RollbackImport.Click += RollbackImport_Click;
            // 
            // delBarText
            // 
            delBarText.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            delBarText.Location = new System.Drawing.Point(456, 778);
            delBarText.Name = "delBarText";
            delBarText.ReadOnly = true;
            delBarText.Size = new System.Drawing.Size(109, 20);
            delBarText.TabIndex = 67;
            // 
            // PGBarText
            // 
            PGBarText.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            PGBarText.Location = new System.Drawing.Point(439, 845);
            PGBarText.Name = "PGBarText";
            PGBarText.ReadOnly = true;
            PGBarText.Size = new System.Drawing.Size(126, 20);
            PGBarText.TabIndex = 61;
            PGBarText.TextAlign = HorizontalAlignment.Right;
            // 
            // batchBarText
            // 
            batchBarText.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            batchBarText.Location = new System.Drawing.Point(447, 810);
            batchBarText.Name = "batchBarText";
            batchBarText.ReadOnly = true;
            batchBarText.Size = new System.Drawing.Size(118, 20);
            batchBarText.TabIndex = 60;
            batchBarText.TextAlign = HorizontalAlignment.Right;
            // 
            // deleteLabel
            // 
            deleteLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            deleteLabel.AutoSize = true;
            deleteLabel.Location = new System.Drawing.Point(381, 778);
            deleteLabel.Name = "deleteLabel";
            deleteLabel.Size = new System.Drawing.Size(56, 13);
            deleteLabel.TabIndex = 65;
            deleteLabel.Text = "Deleting #";
            // 
            // label41
            // 
            label41.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(381, 848);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(39, 13);
            label41.TabIndex = 63;
            label41.Text = "Row #";
            // 
            // batchLabel
            // 
            batchLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            batchLabel.AutoSize = true;
            batchLabel.Location = new System.Drawing.Point(381, 813);
            batchLabel.Name = "batchLabel";
            batchLabel.Size = new System.Drawing.Size(45, 13);
            batchLabel.TabIndex = 62;
            batchLabel.Text = "Batch #";
            // 
            // batchBar
            // 
            batchBar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            batchBar.Location = new System.Drawing.Point(8, 813);
            batchBar.Name = "batchBar";
            batchBar.Size = new System.Drawing.Size(365, 18);
            batchBar.TabIndex = 59;
            // 
            // xmlMappingGridView
            // 
            xmlMappingGridView.AllowUserToAddRows = false;
            xmlMappingGridView.AllowUserToDeleteRows = false;
            xmlMappingGridView.AllowUserToResizeColumns = false;
            xmlMappingGridView.AllowUserToResizeRows = false;
            xmlMappingGridView.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            xmlMappingGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            xmlMappingGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            xmlMappingGridView.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = DataGridViewTriState.True };
            xmlMappingGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            xmlMappingGridView.DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Window, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), ForeColor = System.Drawing.SystemColors.ControlText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = DataGridViewTriState.False };
            xmlMappingGridView.Location = new System.Drawing.Point(707, 327);
            xmlMappingGridView.MultiSelect = false;
            xmlMappingGridView.Name = "xmlMappingGridView";
            xmlMappingGridView.RowHeadersDefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft, BackColor = System.Drawing.SystemColors.Control, Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), ForeColor = System.Drawing.SystemColors.WindowText, SelectionBackColor = System.Drawing.SystemColors.Highlight, SelectionForeColor = System.Drawing.SystemColors.HighlightText, WrapMode = DataGridViewTriState.True };
            xmlMappingGridView.RowHeadersVisible = false;
            xmlMappingGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            xmlMappingGridView.RowTemplate.Height = 24;
            xmlMappingGridView.ShowEditingIcon = false;
            xmlMappingGridView.Size = new System.Drawing.Size(363, 235);
            xmlMappingGridView.TabIndex = 57;
            xmlMappingGridView.CellEnter += xmlMappingGridView_CellEnter;
            xmlMappingGridView.CellValueChanged += xmlMappingGridView_CellValueChanged;
            // 
            // splitter1
            // 
            splitter1.Location = new System.Drawing.Point(3, 3);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(3, 876);
            splitter1.TabIndex = 56;
            splitter1.TabStop = false;
            // 
            // btnPlayImport
            // 
            btnPlayImport.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnPlayImport.Location = new System.Drawing.Point(742, 836);
            btnPlayImport.Name = "btnPlayImport";
            btnPlayImport.Size = new System.Drawing.Size(182, 30);
            btnPlayImport.TabIndex = 53;
            btnPlayImport.Text = "Import to playground";
            btnPlayImport.UseVisualStyleBackColor = true;
            btnPlayImport.Click += btnPlayImport_Click;
            // 
            // importTabControl
            // 
            importTabControl.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            importTabControl.Controls.Add(importTabPage);
            importTabControl.Controls.Add(optionsTabPage);
            importTabControl.Controls.Add(transTabPage);
            importTabControl.Controls.Add(logTabPage);
            importTabControl.Controls.Add(deductTabPage);
            importTabControl.Controls.Add(importProjectTabPage);
            importTabControl.Controls.Add(shipConstructorImportPage);
            importTabControl.Controls.Add(creoImportPage);
            importTabControl.Location = new System.Drawing.Point(7, 16);
            importTabControl.Name = "importTabControl";
            importTabControl.SelectedIndex = 0;
            importTabControl.Size = new System.Drawing.Size(1033, 259);
            importTabControl.TabIndex = 38;
            importTabControl.Selecting += importTabControl_Selecting;
            // 
            // importTabPage
            // 
            importTabPage.BackColor = System.Drawing.Color.LightSteelBlue;
            importTabPage.Controls.Add(symmetricTCG);
            importTabPage.Controls.Add(gbImportSource);
            importTabPage.Controls.Add(FFLabel);
            importTabPage.Controls.Add(btnBrowseImport);
            importTabPage.Controls.Add(txtImportFile);
            importTabPage.Location = new System.Drawing.Point(4, 22);
            importTabPage.Name = "importTabPage";
            importTabPage.Size = new System.Drawing.Size(1025, 233);
            importTabPage.TabIndex = 0;
            importTabPage.Text = "Import source";
            // 
            // symmetricTCG
            // 
            symmetricTCG.AutoSize = true;
            symmetricTCG.Location = new System.Drawing.Point(13, 172);
            symmetricTCG.Name = "symmetricTCG";
            symmetricTCG.Size = new System.Drawing.Size(102, 17);
            symmetricTCG.TabIndex = 7;
            symmetricTCG.Text = "Symmetric TCG:";
            toolTip1.SetToolTip(symmetricTCG, "Tick this box when import have items with which should be split into 2 items with symmetric TCGs.");
            symmetricTCG.UseVisualStyleBackColor = true;
            symmetricTCG.CheckedChanged += symmetricTCG_CheckedChanged;
            // 
            // gbImportSource
            // 
            gbImportSource.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            gbImportSource.BackColor = System.Drawing.Color.LightSteelBlue;
            gbImportSource.Controls.Add(label48);
            gbImportSource.Controls.Add(label67);
            gbImportSource.Controls.Add(symmetricTag);
            gbImportSource.Controls.Add(label47);
            gbImportSource.Controls.Add(tempWeightGroupTextBox);
            gbImportSource.Controls.Add(symmetricHeader);
            gbImportSource.Controls.Add(allowImportIntoNonLeafSwbsGroupsCheckBoxMirror);
            gbImportSource.Controls.Add(button3);
            gbImportSource.Controls.Add(rbCreo);
            gbImportSource.Controls.Add(rbShipConstructor);
            gbImportSource.Controls.Add(cbAllSheets);
            gbImportSource.Controls.Add(SFICB);
            gbImportSource.Controls.Add(PreViewImport);
            gbImportSource.Controls.Add(MiberixCB);
            gbImportSource.Controls.Add(accessTablesCB);
            gbImportSource.Controls.Add(rbFulcrumXML);
            gbImportSource.Controls.Add(listWorksheet);
            gbImportSource.Controls.Add(txtAccess);
            gbImportSource.Controls.Add(label8);
            gbImportSource.Controls.Add(rbAccess);
            gbImportSource.Controls.Add(label3);
            gbImportSource.Controls.Add(rbExcel);
            gbImportSource.Controls.Add(txt2nd);
            gbImportSource.Controls.Add(label4);
            gbImportSource.Controls.Add(rbCustomDelim);
            gbImportSource.Controls.Add(rbTabDelim);
            gbImportSource.Controls.Add(rbNoDelim);
            gbImportSource.FlatStyle = FlatStyle.System;
            gbImportSource.ForeColor = System.Drawing.SystemColors.ControlText;
            gbImportSource.Location = new System.Drawing.Point(8, 28);
            gbImportSource.Name = "gbImportSource";
            gbImportSource.Size = new System.Drawing.Size(1005, 201);
            gbImportSource.TabIndex = 6;
            gbImportSource.TabStop = false;
            gbImportSource.Text = "File type";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(293, 145);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(29, 13);
            label48.TabIndex = 11;
            label48.Text = "Tag:";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(736, 144);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(159, 13);
            label67.TabIndex = 34;
            label67.Text = "Undefined (Temp) weight group:";
            toolTip1.SetToolTip(label67, "Weight group for items with invalid or unmapped weight groups.");
            // 
            // symmetricTag
            // 
            symmetricTag.Location = new System.Drawing.Point(333, 141);
            symmetricTag.Name = "symmetricTag";
            symmetricTag.Size = new System.Drawing.Size(36, 20);
            symmetricTag.TabIndex = 10;
            toolTip1.SetToolTip(symmetricTag, "Character or string which indicate symmetric items.");
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(115, 146);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(45, 13);
            label47.TabIndex = 9;
            label47.Text = "Header:";
            // 
            // tempWeightGroupTextBox
            // 
            tempWeightGroupTextBox.Location = new System.Drawing.Point(901, 140);
            tempWeightGroupTextBox.Name = "tempWeightGroupTextBox";
            tempWeightGroupTextBox.Size = new System.Drawing.Size(80, 20);
            tempWeightGroupTextBox.TabIndex = 33;
            toolTip1.SetToolTip(tempWeightGroupTextBox, "Weight group for items with invalid or unmapped weight groups.");
            tempWeightGroupTextBox.TextChanged += tempWeightGroupTextBox_TextChanged;
            // 
            // symmetricHeader
            // 
            symmetricHeader.Location = new System.Drawing.Point(183, 141);
            symmetricHeader.Name = "symmetricHeader";
            symmetricHeader.Size = new System.Drawing.Size(74, 20);
            symmetricHeader.TabIndex = 8;
            toolTip1.SetToolTip(symmetricHeader, "Header name of column containing symmetric tags.");
            // 
            // allowImportIntoNonLeafSwbsGroupsCheckBoxMirror
            // 
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.AutoSize = true;
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.Location = new System.Drawing.Point(447, 141);
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.Name = "allowImportIntoNonLeafSwbsGroupsCheckBoxMirror";
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.Size = new System.Drawing.Size(257, 17);
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.TabIndex = 30;
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.Text = "Allow import into swbs weight groups ending in '0'";
            toolTip1.SetToolTip(allowImportIntoNonLeafSwbsGroupsCheckBoxMirror, "Check this if you want to allow items to be directly imported into weight groups containing other weightgroups");
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.UseVisualStyleBackColor = true;
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.Visible = false;
            allowImportIntoNonLeafSwbsGroupsCheckBoxMirror.CheckedChanged += allowImportIntoNonLeafSwbsGroupsCheckBoxMirror_CheckedChanged;
            // 
            // button3
            // 
            button3.Location = new System.Drawing.Point(862, 67);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(10, 10);
            button3.TabIndex = 29;
            button3.Text = "Mapping";
            toolTip1.SetToolTip(button3, "Set initial Creo field mapping.\r\nThis mapping relies on naming Creo fields properly.\r\nIf you alter the mapping make sure to use the names given by inital mapping.");
            button3.UseVisualStyleBackColor = true;
            button3.Visible = false;
            button3.Click += button3_Click_1;
            // 
            // rbCreo
            // 
            rbCreo.Enabled = false;
            rbCreo.FlatStyle = FlatStyle.System;
            rbCreo.Location = new System.Drawing.Point(897, 23);
            rbCreo.Name = "rbCreo";
            rbCreo.Size = new System.Drawing.Size(66, 24);
            rbCreo.TabIndex = 28;
            rbCreo.Text = "Creo file";
            rbCreo.Visible = false;
            rbCreo.CheckedChanged += rbCreo_CheckedChanged;
            // 
            // rbShipConstructor
            // 
            rbShipConstructor.AutoSize = true;
            rbShipConstructor.FlatStyle = FlatStyle.System;
            rbShipConstructor.Location = new System.Drawing.Point(8, 108);
            rbShipConstructor.Name = "rbShipConstructor";
            rbShipConstructor.Size = new System.Drawing.Size(146, 18);
            rbShipConstructor.TabIndex = 27;
            rbShipConstructor.TabStop = true;
            rbShipConstructor.Text = "ShipConstructor TSV file";
            rbShipConstructor.UseVisualStyleBackColor = false;
            rbShipConstructor.Visible = false;
            rbShipConstructor.CheckedChanged += rbShipConstructor_CheckedChanged;
            // 
            // cbAllSheets
            // 
            cbAllSheets.AutoSize = true;
            cbAllSheets.Location = new System.Drawing.Point(381, 31);
            cbAllSheets.Name = "cbAllSheets";
            cbAllSheets.Size = new System.Drawing.Size(107, 17);
            cbAllSheets.TabIndex = 26;
            cbAllSheets.Text = "All sheets (XLSX)";
            toolTip1.SetToolTip(cbAllSheets, "Import all sheets (using same mapping).");
            cbAllSheets.UseVisualStyleBackColor = true;
            cbAllSheets.CheckedChanged += cbAllSheets_CheckedChanged;
            // 
            // SFICB
            // 
            SFICB.AutoSize = true;
            SFICB.Location = new System.Drawing.Point(237, 83);
            SFICB.Name = "SFICB";
            SFICB.Size = new System.Drawing.Size(82, 17);
            SFICB.TabIndex = 25;
            SFICB.Text = "Convert SFI";
            SFICB.UseVisualStyleBackColor = true;
            SFICB.CheckedChanged += SFICB_CheckedChanged;
            // 
            // PreViewImport
            // 
            PreViewImport.AutoSize = true;
            PreViewImport.Location = new System.Drawing.Point(145, 83);
            PreViewImport.Name = "PreViewImport";
            PreViewImport.Size = new System.Drawing.Size(64, 17);
            PreViewImport.TabIndex = 24;
            PreViewImport.Text = "Preview";
            PreViewImport.UseVisualStyleBackColor = true;
            PreViewImport.CheckedChanged += PreViewImport_CheckedChanged;
            // 
            // MiberixCB
            // 
            MiberixCB.AutoSize = true;
            MiberixCB.Location = new System.Drawing.Point(381, 57);
            MiberixCB.Name = "MiberixCB";
            MiberixCB.Size = new System.Drawing.Size(85, 17);
            MiberixCB.TabIndex = 23;
            MiberixCB.Text = "Miberix Mode";
            MiberixCB.UseVisualStyleBackColor = true;
            MiberixCB.CheckedChanged += MiberixCB_CheckedChanged;
            // 
            // accessTablesCB
            // 
            accessTablesCB.DropDownStyle = ComboBoxStyle.DropDownList;
            accessTablesCB.FormattingEnabled = true;
            accessTablesCB.Location = new System.Drawing.Point(181, 55);
            accessTablesCB.Name = "accessTablesCB";
            accessTablesCB.Size = new System.Drawing.Size(188, 21);
            accessTablesCB.TabIndex = 22;
            accessTablesCB.TextChanged += accessTablesCB_TextChanged;
            // 
            // rbFulcrumXML
            // 
            rbFulcrumXML.AutoSize = true;
            rbFulcrumXML.FlatStyle = FlatStyle.System;
            rbFulcrumXML.Location = new System.Drawing.Point(8, 82);
            rbFulcrumXML.Name = "rbFulcrumXML";
            rbFulcrumXML.Size = new System.Drawing.Size(104, 18);
            rbFulcrumXML.TabIndex = 21;
            rbFulcrumXML.TabStop = true;
            rbFulcrumXML.Text = "Fulcrum Xml file";
            rbFulcrumXML.UseVisualStyleBackColor = false;
            rbFulcrumXML.CheckedChanged += rbXML_CheckedChanged;
            // 
            // listWorksheet
            // 
            listWorksheet.DropDownStyle = ComboBoxStyle.DropDownList;
            listWorksheet.FormattingEnabled = true;
            listWorksheet.Location = new System.Drawing.Point(181, 27);
            listWorksheet.MaxDropDownItems = 10;
            listWorksheet.Name = "listWorksheet";
            listWorksheet.Size = new System.Drawing.Size(188, 21);
            listWorksheet.TabIndex = 20;
            listWorksheet.TextChanged += listWorksheet_TextChanged;
            // 
            // txtAccess
            // 
            txtAccess.Enabled = false;
            txtAccess.Location = new System.Drawing.Point(186, 56);
            txtAccess.Name = "txtAccess";
            txtAccess.Size = new System.Drawing.Size(167, 20);
            txtAccess.TabIndex = 17;
            txtAccess.Text = "TABLE1";
            // 
            // label8
            // 
            label8.Location = new System.Drawing.Point(92, 53);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(68, 24);
            label8.TabIndex = 16;
            label8.Text = "Table:";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbAccess
            // 
            rbAccess.FlatStyle = FlatStyle.System;
            rbAccess.Location = new System.Drawing.Point(8, 52);
            rbAccess.Name = "rbAccess";
            rbAccess.Size = new System.Drawing.Size(94, 24);
            rbAccess.TabIndex = 15;
            rbAccess.Text = "Access file";
            rbAccess.CheckedChanged += rbAccess_CheckedChanged;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(92, 25);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(83, 24);
            label3.TabIndex = 13;
            label3.Text = "Worksheet:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbExcel
            // 
            rbExcel.FlatStyle = FlatStyle.System;
            rbExcel.Location = new System.Drawing.Point(8, 26);
            rbExcel.Name = "rbExcel";
            rbExcel.Size = new System.Drawing.Size(72, 24);
            rbExcel.TabIndex = 12;
            rbExcel.Text = "Excel file";
            rbExcel.CheckedChanged += rbExcel_CheckedChanged;
            // 
            // txt2nd
            // 
            txt2nd.Location = new System.Drawing.Point(730, 78);
            txt2nd.Name = "txt2nd";
            txt2nd.Size = new System.Drawing.Size(24, 20);
            txt2nd.TabIndex = 11;
            txt2nd.Visible = false;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(727, 76);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(43, 24);
            label4.TabIndex = 10;
            label4.Text = "2nd:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label4.Visible = false;
            // 
            // rbCustomDelim
            // 
            rbCustomDelim.FlatStyle = FlatStyle.System;
            rbCustomDelim.Location = new System.Drawing.Point(631, 76);
            rbCustomDelim.Name = "rbCustomDelim";
            rbCustomDelim.Size = new System.Drawing.Size(122, 24);
            rbCustomDelim.TabIndex = 8;
            rbCustomDelim.Text = "Custom delimiter:";
            rbCustomDelim.CheckedChanged += rbCustomDelim_CheckedChanged;
            // 
            // rbTabDelim
            // 
            rbTabDelim.FlatStyle = FlatStyle.System;
            rbTabDelim.Location = new System.Drawing.Point(631, 51);
            rbTabDelim.Name = "rbTabDelim";
            rbTabDelim.Size = new System.Drawing.Size(100, 24);
            rbTabDelim.TabIndex = 7;
            rbTabDelim.Text = "Tab delimiter";
            rbTabDelim.CheckedChanged += rbTabDelim_CheckedChanged;
            // 
            // rbNoDelim
            // 
            rbNoDelim.FlatStyle = FlatStyle.System;
            rbNoDelim.Location = new System.Drawing.Point(631, 23);
            rbNoDelim.Name = "rbNoDelim";
            rbNoDelim.Size = new System.Drawing.Size(114, 24);
            rbNoDelim.TabIndex = 6;
            rbNoDelim.Text = "No delimiter";
            rbNoDelim.CheckedChanged += rbNoDelim_CheckedChanged;
            // 
            // FFLabel
            // 
            FFLabel.FlatStyle = FlatStyle.System;
            FFLabel.Location = new System.Drawing.Point(16, 5);
            FFLabel.Name = "FFLabel";
            FFLabel.Size = new System.Drawing.Size(121, 21);
            FFLabel.TabIndex = 5;
            FFLabel.Text = "Data file to import:";
            // 
            // btnBrowseImport
            // 
            btnBrowseImport.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnBrowseImport.FlatStyle = FlatStyle.System;
            btnBrowseImport.Location = new System.Drawing.Point(534, 5);
            btnBrowseImport.Name = "btnBrowseImport";
            btnBrowseImport.Size = new System.Drawing.Size(72, 21);
            btnBrowseImport.TabIndex = 4;
            btnBrowseImport.TabStop = false;
            btnBrowseImport.Text = "Browse...";
            btnBrowseImport.Click += BtnBrowseImportClick;
            // 
            // txtImportFile
            // 
            txtImportFile.Location = new System.Drawing.Point(143, 5);
            txtImportFile.Name = "txtImportFile";
            txtImportFile.Size = new System.Drawing.Size(770, 20);
            txtImportFile.TabIndex = 3;
            txtImportFile.TabStop = false;
            txtImportFile.TextChanged += txtImportFile_TextChanged;
            // 
            // optionsTabPage
            // 
            optionsTabPage.Controls.Add(addCodeValueToListCheckBox);
            optionsTabPage.Controls.Add(updateWorkBreakdownStructureCheckBox);
            optionsTabPage.Controls.Add(DoNotUpdateWeightGroupCheckBox);
            optionsTabPage.Controls.Add(itemNoAsKeyCheckBox);
            optionsTabPage.Controls.Add(NonExistingWeightGroupsCheckBox);
            optionsTabPage.Controls.Add(groupBox5);
            optionsTabPage.Controls.Add(ignoreEmptyWeightGroup);
            optionsTabPage.Controls.Add(BatchGroupBox);
            optionsTabPage.Controls.Add(groupBox4);
            optionsTabPage.Controls.Add(numAutoItemStep);
            optionsTabPage.Controls.Add(label18);
            optionsTabPage.Controls.Add(numAutoPad);
            optionsTabPage.Controls.Add(cbAutoPad);
            optionsTabPage.Controls.Add(numAutoItem);
            optionsTabPage.Controls.Add(cbAutoItem);
            optionsTabPage.Controls.Add(groupBox3);
            optionsTabPage.Controls.Add(nudHeaderRows);
            optionsTabPage.Controls.Add(label7);
            optionsTabPage.Controls.Add(cbTrim);
            optionsTabPage.Controls.Add(cbLog);
            optionsTabPage.Controls.Add(groupBox1);
            optionsTabPage.Location = new System.Drawing.Point(4, 22);
            optionsTabPage.Name = "optionsTabPage";
            optionsTabPage.Size = new System.Drawing.Size(1025, 233);
            optionsTabPage.TabIndex = 1;
            optionsTabPage.Text = "Options";
            // 
            // addCodeValueToListCheckBox
            // 
            addCodeValueToListCheckBox.AutoSize = true;
            addCodeValueToListCheckBox.Location = new System.Drawing.Point(668, 158);
            addCodeValueToListCheckBox.Name = "addCodeValueToListCheckBox";
            addCodeValueToListCheckBox.Size = new System.Drawing.Size(150, 17);
            addCodeValueToListCheckBox.TabIndex = 44;
            addCodeValueToListCheckBox.Text = "Add code value to ListBox";
            toolTip1.SetToolTip(addCodeValueToListCheckBox, "If the imported code is of type ListBox and its value is not in its list add the value to the list.");
            addCodeValueToListCheckBox.UseVisualStyleBackColor = true;
            // 
            // updateWorkBreakdownStructureCheckBox
            // 
            updateWorkBreakdownStructureCheckBox.AutoSize = true;
            updateWorkBreakdownStructureCheckBox.Location = new System.Drawing.Point(668, 122);
            updateWorkBreakdownStructureCheckBox.Name = "updateWorkBreakdownStructureCheckBox";
            updateWorkBreakdownStructureCheckBox.Size = new System.Drawing.Size(236, 17);
            updateWorkBreakdownStructureCheckBox.TabIndex = 43;
            updateWorkBreakdownStructureCheckBox.Text = "Add assemblies from column 'AorP' to system";
            updateWorkBreakdownStructureCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(updateWorkBreakdownStructureCheckBox, "Update work breakdown structure by value given in th 'AorP' column if possible.");
            updateWorkBreakdownStructureCheckBox.UseVisualStyleBackColor = true;
            updateWorkBreakdownStructureCheckBox.CheckedChanged += updateWorkBreakdownStructureCheckBox_CheckedChanged;
            // 
            // DoNotUpdateWeightGroupCheckBox
            // 
            DoNotUpdateWeightGroupCheckBox.AutoSize = true;
            DoNotUpdateWeightGroupCheckBox.Location = new System.Drawing.Point(6, 175);
            DoNotUpdateWeightGroupCheckBox.Name = "DoNotUpdateWeightGroupCheckBox";
            DoNotUpdateWeightGroupCheckBox.Size = new System.Drawing.Size(131, 17);
            DoNotUpdateWeightGroupCheckBox.TabIndex = 42;
            DoNotUpdateWeightGroupCheckBox.Text = "Don't update 'WgtGrp'";
            toolTip1.SetToolTip(DoNotUpdateWeightGroupCheckBox, "When updating an item don't update the 'WgtGrp' field when this option is selected");
            DoNotUpdateWeightGroupCheckBox.UseVisualStyleBackColor = true;
            // 
            // itemNoAsKeyCheckBox
            // 
            itemNoAsKeyCheckBox.AutoSize = true;
            itemNoAsKeyCheckBox.Location = new System.Drawing.Point(6, 148);
            itemNoAsKeyCheckBox.Name = "itemNoAsKeyCheckBox";
            itemNoAsKeyCheckBox.Size = new System.Drawing.Size(142, 17);
            itemNoAsKeyCheckBox.TabIndex = 41;
            itemNoAsKeyCheckBox.Text = "Use only 'ItemNo' as key";
            toolTip1.SetToolTip(itemNoAsKeyCheckBox, "Override keys from ShipWeight and only use 'ItemNo' in addition to 'ProjectID' as keys in the item table.");
            itemNoAsKeyCheckBox.UseVisualStyleBackColor = true;
            // 
            // NonExistingWeightGroupsCheckBox
            // 
            NonExistingWeightGroupsCheckBox.AutoSize = true;
            NonExistingWeightGroupsCheckBox.Location = new System.Drawing.Point(177, 75);
            NonExistingWeightGroupsCheckBox.Name = "NonExistingWeightGroupsCheckBox";
            NonExistingWeightGroupsCheckBox.Size = new System.Drawing.Size(301, 17);
            NonExistingWeightGroupsCheckBox.TabIndex = 40;
            NonExistingWeightGroupsCheckBox.Text = "Import items with invalid weight group and place into Temp";
            toolTip1.SetToolTip(NonExistingWeightGroupsCheckBox, "If checked import items with invalid weight groups, otherwise skip these items.");
            NonExistingWeightGroupsCheckBox.UseVisualStyleBackColor = true;
            NonExistingWeightGroupsCheckBox.CheckedChanged += NonExistingWeightGroupsCheckBox_CheckedChanged;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(cbNoLimits);
            groupBox5.Controls.Add(cbLimitsHalt);
            groupBox5.Controls.Add(cbLimitsReport);
            groupBox5.Location = new System.Drawing.Point(175, 104);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(212, 96);
            groupBox5.TabIndex = 38;
            groupBox5.TabStop = false;
            groupBox5.Text = "Limit checks";
            // 
            // cbNoLimits
            // 
            cbNoLimits.AutoSize = true;
            cbNoLimits.Location = new System.Drawing.Point(12, 20);
            cbNoLimits.Name = "cbNoLimits";
            cbNoLimits.Size = new System.Drawing.Size(97, 17);
            cbNoLimits.TabIndex = 2;
            cbNoLimits.TabStop = true;
            cbNoLimits.Text = "No limit checks";
            cbNoLimits.UseVisualStyleBackColor = true;
            cbNoLimits.CheckedChanged += cbNoLimits_CheckedChanged;
            // 
            // cbLimitsHalt
            // 
            cbLimitsHalt.AutoSize = true;
            cbLimitsHalt.Location = new System.Drawing.Point(12, 44);
            cbLimitsHalt.Name = "cbLimitsHalt";
            cbLimitsHalt.Size = new System.Drawing.Size(150, 17);
            cbLimitsHalt.TabIndex = 1;
            cbLimitsHalt.TabStop = true;
            cbLimitsHalt.Text = "Halt when exceeding limits";
            cbLimitsHalt.UseVisualStyleBackColor = true;
            cbLimitsHalt.CheckedChanged += cbLimitsHalt_CheckedChanged;
            // 
            // cbLimitsReport
            // 
            cbLimitsReport.AutoSize = true;
            cbLimitsReport.Location = new System.Drawing.Point(12, 68);
            cbLimitsReport.Name = "cbLimitsReport";
            cbLimitsReport.Size = new System.Drawing.Size(147, 17);
            cbLimitsReport.TabIndex = 0;
            cbLimitsReport.TabStop = true;
            cbLimitsReport.Text = "Log items exceeding limits";
            cbLimitsReport.UseVisualStyleBackColor = true;
            cbLimitsReport.CheckedChanged += cbLimitsReport_CheckedChanged;
            // 
            // ignoreEmptyWeightGroup
            // 
            ignoreEmptyWeightGroup.AutoSize = true;
            ignoreEmptyWeightGroup.Location = new System.Drawing.Point(183, 175);
            ignoreEmptyWeightGroup.Name = "ignoreEmptyWeightGroup";
            ignoreEmptyWeightGroup.Size = new System.Drawing.Size(204, 17);
            ignoreEmptyWeightGroup.TabIndex = 37;
            ignoreEmptyWeightGroup.Text = "Ignore lines with 'empty' weight group ";
            ignoreEmptyWeightGroup.UseVisualStyleBackColor = true;
            ignoreEmptyWeightGroup.Visible = false;
            // 
            // BatchGroupBox
            // 
            BatchGroupBox.Controls.Add(BatchSize);
            BatchGroupBox.Controls.Add(cbBatch);
            BatchGroupBox.Controls.Add(label42);
            BatchGroupBox.Location = new System.Drawing.Point(860, 18);
            BatchGroupBox.Name = "BatchGroupBox";
            BatchGroupBox.Size = new System.Drawing.Size(149, 86);
            BatchGroupBox.TabIndex = 35;
            BatchGroupBox.TabStop = false;
            BatchGroupBox.Text = "Batch import";
            // 
            // BatchSize
            // 
            BatchSize.Location = new System.Drawing.Point(69, 56);
            BatchSize.Name = "BatchSize";
            BatchSize.Size = new System.Drawing.Size(67, 20);
            BatchSize.TabIndex = 3;
            // 
            // cbBatch
            // 
            cbBatch.AutoSize = true;
            cbBatch.Location = new System.Drawing.Point(6, 26);
            cbBatch.Name = "cbBatch";
            cbBatch.Size = new System.Drawing.Size(85, 17);
            cbBatch.TabIndex = 2;
            cbBatch.Text = "Batch import";
            cbBatch.UseVisualStyleBackColor = true;
            cbBatch.CheckedChanged += cbBatch_CheckedChanged;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(3, 59);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(59, 13);
            label42.TabIndex = 1;
            label42.Text = "Batch size:";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(cbIgnoreDuplicates);
            groupBox4.Controls.Add(cbReplaceExisting);
            groupBox4.Controls.Add(cbEditExisting);
            groupBox4.Controls.Add(cbHaltOnDuplicates);
            groupBox4.Location = new System.Drawing.Point(0, 11);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(160, 128);
            groupBox4.TabIndex = 34;
            groupBox4.TabStop = false;
            groupBox4.Text = "Duplicate items";
            // 
            // cbIgnoreDuplicates
            // 
            cbIgnoreDuplicates.AutoSize = true;
            cbIgnoreDuplicates.Location = new System.Drawing.Point(8, 22);
            cbIgnoreDuplicates.Name = "cbIgnoreDuplicates";
            cbIgnoreDuplicates.Size = new System.Drawing.Size(106, 17);
            cbIgnoreDuplicates.TabIndex = 3;
            cbIgnoreDuplicates.TabStop = true;
            cbIgnoreDuplicates.Text = "Ignore duplicates";
            cbIgnoreDuplicates.UseVisualStyleBackColor = true;
            cbIgnoreDuplicates.CheckedChanged += cbIgnoreDuplicates_CheckedChanged;
            // 
            // cbReplaceExisting
            // 
            cbReplaceExisting.AutoSize = true;
            cbReplaceExisting.Location = new System.Drawing.Point(8, 103);
            cbReplaceExisting.Name = "cbReplaceExisting";
            cbReplaceExisting.Size = new System.Drawing.Size(130, 17);
            cbReplaceExisting.TabIndex = 2;
            cbReplaceExisting.Text = "Replace existing items";
            cbReplaceExisting.UseVisualStyleBackColor = true;
            cbReplaceExisting.CheckedChanged += cbReplaceExisting_CheckedChanged;
            // 
            // cbEditExisting
            // 
            cbEditExisting.AutoSize = true;
            cbEditExisting.Location = new System.Drawing.Point(8, 76);
            cbEditExisting.Name = "cbEditExisting";
            cbEditExisting.Size = new System.Drawing.Size(108, 17);
            cbEditExisting.TabIndex = 1;
            cbEditExisting.Text = "Edit existing items";
            cbEditExisting.UseVisualStyleBackColor = true;
            cbEditExisting.CheckedChanged += cbEditExisting_CheckedChanged;
            // 
            // cbHaltOnDuplicates
            // 
            cbHaltOnDuplicates.AutoSize = true;
            cbHaltOnDuplicates.Checked = true;
            cbHaltOnDuplicates.Location = new System.Drawing.Point(8, 49);
            cbHaltOnDuplicates.Name = "cbHaltOnDuplicates";
            cbHaltOnDuplicates.Size = new System.Drawing.Size(110, 17);
            cbHaltOnDuplicates.TabIndex = 0;
            cbHaltOnDuplicates.TabStop = true;
            cbHaltOnDuplicates.Text = "Halt on duplicates";
            cbHaltOnDuplicates.UseVisualStyleBackColor = true;
            cbHaltOnDuplicates.CheckedChanged += cbHaltOnDuplicates_CheckedChanged;
            // 
            // numAutoItemStep
            // 
            numAutoItemStep.Location = new System.Drawing.Point(586, 123);
            numAutoItemStep.Name = "numAutoItemStep";
            numAutoItemStep.Size = new System.Drawing.Size(63, 20);
            numAutoItemStep.TabIndex = 33;
            numAutoItemStep.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label18
            // 
            label18.Location = new System.Drawing.Point(457, 123);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(128, 20);
            label18.TabIndex = 32;
            label18.Text = "Auto ItemNo step:";
            // 
            // numAutoPad
            // 
            numAutoPad.Location = new System.Drawing.Point(609, 150);
            numAutoPad.Name = "numAutoPad";
            numAutoPad.Size = new System.Drawing.Size(40, 20);
            numAutoPad.TabIndex = 31;
            numAutoPad.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // cbAutoPad
            // 
            cbAutoPad.Location = new System.Drawing.Point(461, 147);
            cbAutoPad.Name = "cbAutoPad";
            cbAutoPad.Size = new System.Drawing.Size(136, 26);
            cbAutoPad.TabIndex = 30;
            cbAutoPad.Text = "# of 0's to pad ItemNo:";
            // 
            // numAutoItem
            // 
            numAutoItem.Location = new System.Drawing.Point(586, 96);
            numAutoItem.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            numAutoItem.Name = "numAutoItem";
            numAutoItem.Size = new System.Drawing.Size(63, 20);
            numAutoItem.TabIndex = 29;
            numAutoItem.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cbAutoItem
            // 
            cbAutoItem.Checked = true;
            cbAutoItem.CheckState = System.Windows.Forms.CheckState.Checked;
            cbAutoItem.Location = new System.Drawing.Point(438, 95);
            cbAutoItem.Name = "cbAutoItem";
            cbAutoItem.Size = new System.Drawing.Size(144, 23);
            cbAutoItem.TabIndex = 28;
            cbAutoItem.Text = "Auto ItemNo start:";
            cbAutoItem.CheckedChanged += cbAutoItem_CheckedChanged;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(padNo);
            groupBox3.Controls.Add(btnPad);
            groupBox3.Controls.Add(btnCalcCodes);
            groupBox3.FlatStyle = FlatStyle.System;
            groupBox3.Location = new System.Drawing.Point(666, 18);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(176, 96);
            groupBox3.TabIndex = 27;
            groupBox3.TabStop = false;
            groupBox3.Text = "Update functions";
            // 
            // padNo
            // 
            padNo.Location = new System.Drawing.Point(127, 64);
            padNo.Name = "padNo";
            padNo.Size = new System.Drawing.Size(40, 20);
            padNo.TabIndex = 2;
            padNo.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // btnPad
            // 
            btnPad.FlatStyle = FlatStyle.System;
            btnPad.Location = new System.Drawing.Point(16, 64);
            btnPad.Name = "btnPad";
            btnPad.Size = new System.Drawing.Size(80, 24);
            btnPad.TabIndex = 1;
            btnPad.Text = "Pad ItemNo";
            btnPad.Click += btnPad_Click_new;
            // 
            // btnCalcCodes
            // 
            btnCalcCodes.FlatStyle = FlatStyle.System;
            btnCalcCodes.Location = new System.Drawing.Point(16, 24);
            btnCalcCodes.Name = "btnCalcCodes";
            btnCalcCodes.Size = new System.Drawing.Size(144, 24);
            btnCalcCodes.TabIndex = 0;
            btnCalcCodes.Text = "Calculate all codes";
            btnCalcCodes.Click += btnCalcCodes_Click;
            // 
            // nudHeaderRows
            // 
            nudHeaderRows.Location = new System.Drawing.Point(609, 177);
            nudHeaderRows.Name = "nudHeaderRows";
            nudHeaderRows.Size = new System.Drawing.Size(40, 20);
            nudHeaderRows.TabIndex = 25;
            nudHeaderRows.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(418, 179);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(167, 17);
            label7.TabIndex = 24;
            label7.Text = "Number of  header rows:";
            // 
            // cbTrim
            // 
            cbTrim.Checked = true;
            cbTrim.CheckState = System.Windows.Forms.CheckState.Checked;
            cbTrim.FlatStyle = FlatStyle.System;
            cbTrim.Location = new System.Drawing.Point(176, 44);
            cbTrim.Name = "cbTrim";
            cbTrim.Size = new System.Drawing.Size(122, 24);
            cbTrim.TabIndex = 23;
            cbTrim.Text = "Trim spaces";
            cbTrim.CheckedChanged += cbTrim_CheckedChanged;
            // 
            // cbLog
            // 
            cbLog.FlatStyle = FlatStyle.System;
            cbLog.Location = new System.Drawing.Point(176, 17);
            cbLog.Name = "cbLog";
            cbLog.Size = new System.Drawing.Size(142, 32);
            cbLog.TabIndex = 22;
            cbLog.Text = "Log imported items";
            cbLog.CheckedChanged += cbLog_CheckedChanged;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btnCleanPlay);
            groupBox1.Controls.Add(btnCleanLog);
            groupBox1.Controls.Add(btnCleanDB);
            groupBox1.FlatStyle = FlatStyle.System;
            groupBox1.Location = new System.Drawing.Point(337, 18);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(312, 56);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "Delete functions";
            // 
            // btnCleanPlay
            // 
            btnCleanPlay.Location = new System.Drawing.Point(192, 24);
            btnCleanPlay.Name = "btnCleanPlay";
            btnCleanPlay.Size = new System.Drawing.Size(114, 24);
            btnCleanPlay.TabIndex = 6;
            btnCleanPlay.Text = "Clean PlayGrnd";
            btnCleanPlay.UseVisualStyleBackColor = true;
            btnCleanPlay.Click += btnCleanPlay_Click;
            // 
            // btnCleanLog
            // 
            btnCleanLog.FlatStyle = FlatStyle.System;
            btnCleanLog.Location = new System.Drawing.Point(4, 24);
            btnCleanLog.Name = "btnCleanLog";
            btnCleanLog.Size = new System.Drawing.Size(88, 24);
            btnCleanLog.TabIndex = 5;
            btnCleanLog.Text = "Clean Log";
            btnCleanLog.Click += button4_Click;
            // 
            // btnCleanDB
            // 
            btnCleanDB.FlatStyle = FlatStyle.System;
            btnCleanDB.Location = new System.Drawing.Point(98, 24);
            btnCleanDB.Name = "btnCleanDB";
            btnCleanDB.Size = new System.Drawing.Size(88, 24);
            btnCleanDB.TabIndex = 4;
            btnCleanDB.Text = "Clean DB";
            btnCleanDB.Click += button8_Click;
            // 
            // transTabPage
            // 
            transTabPage.Controls.Add(groupBox6);
            transTabPage.Location = new System.Drawing.Point(4, 22);
            transTabPage.Name = "transTabPage";
            transTabPage.Padding = new System.Windows.Forms.Padding(3);
            transTabPage.Size = new System.Drawing.Size(1025, 233);
            transTabPage.TabIndex = 5;
            transTabPage.Text = "Transformation";
            transTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            groupBox6.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            groupBox6.BackColor = System.Drawing.Color.LavenderBlush;
            groupBox6.Controls.Add(translationLabel);
            groupBox6.Controls.Add(Trans_DZ);
            groupBox6.Controls.Add(Trans_RotZ);
            groupBox6.Controls.Add(Trans_DY);
            groupBox6.Controls.Add(TransRegGroup);
            groupBox6.Controls.Add(Trans_DX);
            groupBox6.Controls.Add(label29);
            groupBox6.Controls.Add(Trans_RotY);
            groupBox6.Controls.Add(label28);
            groupBox6.Controls.Add(TransNoneRB);
            groupBox6.Controls.Add(label30);
            groupBox6.Controls.Add(Trans_RotX);
            groupBox6.Controls.Add(TransMPEXGroup);
            groupBox6.Controls.Add(TransRegRB);
            groupBox6.Controls.Add(TransMPEXRB);
            groupBox6.Controls.Add(label6);
            groupBox6.Controls.Add(rotationLabel);
            groupBox6.Controls.Add(label33);
            groupBox6.Controls.Add(label34);
            groupBox6.Controls.Add(label32);
            groupBox6.Location = new System.Drawing.Point(0, 0);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(1024, 234);
            groupBox6.TabIndex = 2;
            groupBox6.TabStop = false;
            // 
            // translationLabel
            // 
            translationLabel.AutoSize = true;
            translationLabel.Location = new System.Drawing.Point(13, 99);
            translationLabel.Name = "translationLabel";
            translationLabel.Size = new System.Drawing.Size(161, 13);
            translationLabel.TabIndex = 81;
            translationLabel.Text = "Translation in current length unit:";
            // 
            // Trans_DZ
            // 
            Trans_DZ.Location = new System.Drawing.Point(500, 99);
            Trans_DZ.Name = "Trans_DZ";
            Trans_DZ.Size = new System.Drawing.Size(61, 20);
            Trans_DZ.TabIndex = 76;
            Trans_DZ.TextAlign = HorizontalAlignment.Right;
            // 
            // Trans_RotZ
            // 
            Trans_RotZ.Location = new System.Drawing.Point(500, 59);
            Trans_RotZ.Name = "Trans_RotZ";
            Trans_RotZ.Size = new System.Drawing.Size(61, 20);
            Trans_RotZ.TabIndex = 80;
            Trans_RotZ.TextAlign = HorizontalAlignment.Right;
            // 
            // Trans_DY
            // 
            Trans_DY.Location = new System.Drawing.Point(374, 99);
            Trans_DY.Name = "Trans_DY";
            Trans_DY.Size = new System.Drawing.Size(61, 20);
            Trans_DY.TabIndex = 75;
            Trans_DY.TextAlign = HorizontalAlignment.Right;
            // 
            // TransRegGroup
            // 
            TransRegGroup.Controls.Add(Trans_RA);
            TransRegGroup.Controls.Add(TransRegTrlCB);
            TransRegGroup.Controls.Add(label39);
            TransRegGroup.Controls.Add(TransRegRotCB);
            TransRegGroup.Enabled = false;
            TransRegGroup.Location = new System.Drawing.Point(831, 73);
            TransRegGroup.Name = "TransRegGroup";
            TransRegGroup.Size = new System.Drawing.Size(195, 108);
            TransRegGroup.TabIndex = 6;
            TransRegGroup.TabStop = false;
            TransRegGroup.Text = "Regular";
            TransRegGroup.Visible = false;
            // 
            // Trans_RA
            // 
            Trans_RA.Location = new System.Drawing.Point(243, 62);
            Trans_RA.Name = "Trans_RA";
            Trans_RA.Size = new System.Drawing.Size(65, 20);
            Trans_RA.TabIndex = 77;
            // 
            // TransRegTrlCB
            // 
            TransRegTrlCB.AutoSize = true;
            TransRegTrlCB.Location = new System.Drawing.Point(6, 28);
            TransRegTrlCB.Name = "TransRegTrlCB";
            TransRegTrlCB.Size = new System.Drawing.Size(81, 17);
            TransRegTrlCB.TabIndex = 60;
            TransRegTrlCB.Text = "Translation:";
            TransRegTrlCB.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(131, 64);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(81, 13);
            label39.TabIndex = 55;
            label39.Text = "Angle(degrees):";
            // 
            // TransRegRotCB
            // 
            TransRegRotCB.AutoSize = true;
            TransRegRotCB.Location = new System.Drawing.Point(6, 64);
            TransRegRotCB.Name = "TransRegRotCB";
            TransRegRotCB.Size = new System.Drawing.Size(69, 17);
            TransRegRotCB.TabIndex = 50;
            TransRegRotCB.Text = "Rotation:";
            TransRegRotCB.UseVisualStyleBackColor = true;
            // 
            // Trans_DX
            // 
            Trans_DX.Location = new System.Drawing.Point(249, 99);
            Trans_DX.Name = "Trans_DX";
            Trans_DX.Size = new System.Drawing.Size(61, 20);
            Trans_DX.TabIndex = 74;
            Trans_DX.TextAlign = HorizontalAlignment.Right;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(203, 102);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(17, 13);
            label29.TabIndex = 63;
            label29.Text = "X:";
            // 
            // Trans_RotY
            // 
            Trans_RotY.Location = new System.Drawing.Point(374, 59);
            Trans_RotY.Name = "Trans_RotY";
            Trans_RotY.Size = new System.Drawing.Size(61, 20);
            Trans_RotY.TabIndex = 79;
            Trans_RotY.TextAlign = HorizontalAlignment.Right;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(328, 102);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(17, 13);
            label28.TabIndex = 62;
            label28.Text = "Y:";
            // 
            // TransNoneRB
            // 
            TransNoneRB.AutoSize = true;
            TransNoneRB.Checked = true;
            TransNoneRB.Location = new System.Drawing.Point(217, 11);
            TransNoneRB.Name = "TransNoneRB";
            TransNoneRB.Size = new System.Drawing.Size(39, 17);
            TransNoneRB.TabIndex = 5;
            TransNoneRB.TabStop = true;
            TransNoneRB.Text = "Off";
            TransNoneRB.UseVisualStyleBackColor = true;
            TransNoneRB.CheckedChanged += TransNoneRB_CheckedChanged;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(454, 102);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(17, 13);
            label30.TabIndex = 61;
            label30.Text = "Z:";
            // 
            // Trans_RotX
            // 
            Trans_RotX.Location = new System.Drawing.Point(248, 59);
            Trans_RotX.Name = "Trans_RotX";
            Trans_RotX.Size = new System.Drawing.Size(61, 20);
            Trans_RotX.TabIndex = 78;
            Trans_RotX.TextAlign = HorizontalAlignment.Right;
            // 
            // TransMPEXGroup
            // 
            TransMPEXGroup.Controls.Add(Trans_PtY_Z);
            TransMPEXGroup.Controls.Add(Trans_PtY_Y);
            TransMPEXGroup.Controls.Add(Trans_PtY_X);
            TransMPEXGroup.Controls.Add(Trans_PtX_Z);
            TransMPEXGroup.Controls.Add(Trans_PtX_Y);
            TransMPEXGroup.Controls.Add(Trans_PtX_X);
            TransMPEXGroup.Controls.Add(Trans_OZ);
            TransMPEXGroup.Controls.Add(Trans_OY);
            TransMPEXGroup.Controls.Add(Trans_OX);
            TransMPEXGroup.Controls.Add(label25);
            TransMPEXGroup.Controls.Add(label26);
            TransMPEXGroup.Controls.Add(label27);
            TransMPEXGroup.Controls.Add(label14);
            TransMPEXGroup.Controls.Add(label23);
            TransMPEXGroup.Controls.Add(label24);
            TransMPEXGroup.Controls.Add(label13);
            TransMPEXGroup.Controls.Add(label12);
            TransMPEXGroup.Controls.Add(label11);
            TransMPEXGroup.Enabled = false;
            TransMPEXGroup.Location = new System.Drawing.Point(820, 12);
            TransMPEXGroup.Name = "TransMPEXGroup";
            TransMPEXGroup.Size = new System.Drawing.Size(34, 25);
            TransMPEXGroup.TabIndex = 4;
            TransMPEXGroup.TabStop = false;
            TransMPEXGroup.Text = "MPEX";
            TransMPEXGroup.Visible = false;
            // 
            // Trans_PtY_Z
            // 
            Trans_PtY_Z.Location = new System.Drawing.Point(406, 97);
            Trans_PtY_Z.Name = "Trans_PtY_Z";
            Trans_PtY_Z.Size = new System.Drawing.Size(55, 20);
            Trans_PtY_Z.TabIndex = 36;
            // 
            // Trans_PtY_Y
            // 
            Trans_PtY_Y.Location = new System.Drawing.Point(406, 62);
            Trans_PtY_Y.Multiline = true;
            Trans_PtY_Y.Name = "Trans_PtY_Y";
            Trans_PtY_Y.Size = new System.Drawing.Size(55, 20);
            Trans_PtY_Y.TabIndex = 35;
            // 
            // Trans_PtY_X
            // 
            Trans_PtY_X.Location = new System.Drawing.Point(406, 29);
            Trans_PtY_X.Name = "Trans_PtY_X";
            Trans_PtY_X.Size = new System.Drawing.Size(55, 20);
            Trans_PtY_X.TabIndex = 34;
            // 
            // Trans_PtX_Z
            // 
            Trans_PtX_Z.Location = new System.Drawing.Point(241, 97);
            Trans_PtX_Z.Name = "Trans_PtX_Z";
            Trans_PtX_Z.Size = new System.Drawing.Size(60, 20);
            Trans_PtX_Z.TabIndex = 33;
            // 
            // Trans_PtX_Y
            // 
            Trans_PtX_Y.Location = new System.Drawing.Point(241, 61);
            Trans_PtX_Y.Name = "Trans_PtX_Y";
            Trans_PtX_Y.Size = new System.Drawing.Size(60, 20);
            Trans_PtX_Y.TabIndex = 32;
            // 
            // Trans_PtX_X
            // 
            Trans_PtX_X.Location = new System.Drawing.Point(241, 26);
            Trans_PtX_X.Name = "Trans_PtX_X";
            Trans_PtX_X.Size = new System.Drawing.Size(60, 20);
            Trans_PtX_X.TabIndex = 31;
            // 
            // Trans_OZ
            // 
            Trans_OZ.Location = new System.Drawing.Point(81, 97);
            Trans_OZ.Name = "Trans_OZ";
            Trans_OZ.Size = new System.Drawing.Size(57, 20);
            Trans_OZ.TabIndex = 30;
            // 
            // Trans_OY
            // 
            Trans_OY.Location = new System.Drawing.Point(81, 62);
            Trans_OY.Name = "Trans_OY";
            Trans_OY.Size = new System.Drawing.Size(57, 20);
            Trans_OY.TabIndex = 29;
            // 
            // Trans_OX
            // 
            Trans_OX.Location = new System.Drawing.Point(81, 26);
            Trans_OX.Name = "Trans_OX";
            Trans_OX.Size = new System.Drawing.Size(57, 20);
            Trans_OX.TabIndex = 28;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(317, 100);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(64, 13);
            label25.TabIndex = 15;
            label25.Text = "Pt_on_Y_Z:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(316, 65);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(64, 13);
            label26.TabIndex = 14;
            label26.Text = "Pt_on_Y_Y:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(316, 29);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(64, 13);
            label27.TabIndex = 13;
            label27.Text = "Pt_on_Y_X:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(157, 100);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(64, 13);
            label14.TabIndex = 9;
            label14.Text = "Pt_on_X_Z:";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(157, 65);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(64, 13);
            label23.TabIndex = 8;
            label23.Text = "Pt_on_X_Y:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(157, 29);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(64, 13);
            label24.TabIndex = 7;
            label24.Text = "Pt_on_X_X:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(8, 100);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(50, 13);
            label13.TabIndex = 3;
            label13.Text = "Origin_Z:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(8, 65);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(50, 13);
            label12.TabIndex = 2;
            label12.Text = "Origin_Y:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(8, 29);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(50, 13);
            label11.TabIndex = 1;
            label11.Text = "Origin_X:";
            // 
            // TransRegRB
            // 
            TransRegRB.AutoSize = true;
            TransRegRB.Location = new System.Drawing.Point(282, 12);
            TransRegRB.Name = "TransRegRB";
            TransRegRB.Size = new System.Drawing.Size(39, 17);
            TransRegRB.TabIndex = 3;
            TransRegRB.Text = "On";
            TransRegRB.UseVisualStyleBackColor = true;
            TransRegRB.CheckedChanged += TransRegRB_CheckedChanged;
            // 
            // TransMPEXRB
            // 
            TransMPEXRB.AutoSize = true;
            TransMPEXRB.Enabled = false;
            TransMPEXRB.Location = new System.Drawing.Point(901, 16);
            TransMPEXRB.Name = "TransMPEXRB";
            TransMPEXRB.Size = new System.Drawing.Size(55, 17);
        }
    }
}
