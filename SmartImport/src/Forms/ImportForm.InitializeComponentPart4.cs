namespace SmartImport.Forms {
    public partial class ImportForm : System.Windows.Forms.Form {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm));
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAdd.Location = new System.Drawing.Point(963, 30);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(56, 21);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(314, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 21);
            this.label20.TabIndex = 6;
            this.label20.Text = "Field:";
            // 
            // linkSWField
            // 
            this.linkSWField.Location = new System.Drawing.Point(374, 22);
            this.linkSWField.Name = "linkSWField";
            this.linkSWField.Size = new System.Drawing.Size(124, 21);
            this.linkSWField.TabIndex = 3;
            this.toolTip1.SetToolTip(this.linkSWField, "Map columns from flat file to given field.");
            this.linkSWField.SelectedIndexChanged += new System.EventHandler(this.cbSwfield_SelectedIndexChanged);
            // 
            // flEndLabel
            // 
            this.flEndLabel.Location = new System.Drawing.Point(200, 26);
            this.flEndLabel.Name = "flEndLabel";
            this.flEndLabel.Size = new System.Drawing.Size(33, 21);
            this.flEndLabel.TabIndex = 4;
            this.flEndLabel.Text = "end:";
            this.toolTip1.SetToolTip(this.flEndLabel, "The ending position in the flat file for data in selected field.");
            // 
            // flTextLabel
            // 
            this.flTextLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.flTextLabel.Location = new System.Drawing.Point(9, 25);
            this.flTextLabel.Name = "flTextLabel";
            this.flTextLabel.Size = new System.Drawing.Size(105, 21);
            this.flTextLabel.TabIndex = 3;
            this.flTextLabel.Text = "Flat file char. pos.:";
            this.toolTip1.SetToolTip(this.flTextLabel, "The start and end positions (columns) in the flat file of data for this field.");
            // 
            // flLinkColTo
            // 
            this.flLinkColTo.Location = new System.Drawing.Point(231, 24);
            this.flLinkColTo.Name = "flLinkColTo";
            this.flLinkColTo.Size = new System.Drawing.Size(40, 20);
            this.flLinkColTo.TabIndex = 2;
            this.flLinkColTo.Text = "999";
            this.flLinkColTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.flLinkColTo, "The ending position in the flat file for data in selected field.");
            this.flLinkColTo.TextChanged += new System.EventHandler(this.linkColTo_TextChanged);
            // 
            // flLinkColFrom
            // 
            this.flLinkColFrom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.flLinkColFrom.Location = new System.Drawing.Point(143, 24);
            this.flLinkColFrom.Name = "flLinkColFrom";
            this.flLinkColFrom.Size = new System.Drawing.Size(40, 20);
            this.flLinkColFrom.TabIndex = 1;
            this.flLinkColFrom.Text = "1";
            this.flLinkColFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.flLinkColFrom, "The starting position in the flat file for data in selected field.");
            this.flLinkColFrom.TextChanged += new System.EventHandler(this.linkColFrom_TextChanged);
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button7.Location = new System.Drawing.Point(963, 58);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(56, 22);
            this.button7.TabIndex = 0;
            this.button7.TabStop = false;
            this.button7.Text = "Delete";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // NegInidcators
            // 
            this.NegInidcators.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NegInidcators.BackColor = System.Drawing.Color.LightSteelBlue;
            this.NegInidcators.Controls.Add(this.txtZ);
            this.NegInidcators.Controls.Add(this.rbZ);
            this.NegInidcators.Controls.Add(this.txtY);
            this.NegInidcators.Controls.Add(this.rbY);
            this.NegInidcators.Controls.Add(this.txtX);
            this.NegInidcators.Controls.Add(this.rbX);
            this.NegInidcators.Controls.Add(this.rbNone);
            this.NegInidcators.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NegInidcators.Location = new System.Drawing.Point(6, 505);
            this.NegInidcators.Name = "NegInidcators";
            this.NegInidcators.Size = new System.Drawing.Size(1274, 48);
            this.NegInidcators.TabIndex = 50;
            this.NegInidcators.TabStop = false;
            this.NegInidcators.Text = "Negative indicators";
            this.NegInidcators.Visible = false;
            // 
            // txtZ
            // 
            this.txtZ.Location = new System.Drawing.Point(858, 16);
            this.txtZ.Name = "txtZ";
            this.txtZ.Size = new System.Drawing.Size(24, 20);
            this.txtZ.TabIndex = 6;
            this.txtZ.Text = "B";
            // 
            // rbZ
            // 
            this.rbZ.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbZ.Location = new System.Drawing.Point(705, 16);
            this.rbZ.Name = "rbZ";
            this.rbZ.Size = new System.Drawing.Size(147, 24);
            this.rbZ.TabIndex = 5;
            this.rbZ.Text = "Neg. Z-dir. indicator:";
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(592, 16);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(24, 20);
            this.txtY.TabIndex = 4;
            this.txtY.Text = "S";
            // 
            // rbY
            // 
            this.rbY.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbY.Location = new System.Drawing.Point(448, 16);
            this.rbY.Name = "rbY";
            this.rbY.Size = new System.Drawing.Size(140, 24);
            this.rbY.TabIndex = 3;
            this.rbY.Text = "Neg. Y-dir. indicator:";
            // 
            // txtX
            // 
            this.txtX.Location = new System.Drawing.Point(317, 16);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(24, 20);
            this.txtX.TabIndex = 2;
            this.txtX.Text = "F";
            // 
            // rbX
            // 
            this.rbX.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbX.Location = new System.Drawing.Point(170, 16);
            this.rbX.Name = "rbX";
            this.rbX.Size = new System.Drawing.Size(145, 24);
            this.rbX.TabIndex = 1;
            this.rbX.Text = "Neg. X-dir. indicator:";
            // 
            // rbNone
            // 
            this.rbNone.Checked = true;
            this.rbNone.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbNone.Location = new System.Drawing.Point(16, 16);
            this.rbNone.Name = "rbNone";
            this.rbNone.Size = new System.Drawing.Size(80, 24);
            this.rbNone.TabIndex = 0;
            this.rbNone.TabStop = true;
            this.rbNone.Text = "None";
            this.rbNone.CheckedChanged += new System.EventHandler(this.rbNone_CheckedChanged);
            // 
            // proBar
            // 
            this.proBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.proBar.Location = new System.Drawing.Point(8, 848);
            this.proBar.Name = "proBar";
            this.proBar.Size = new System.Drawing.Size(365, 18);
            this.proBar.TabIndex = 47;
            // 
            // linkStatus
            // 
            this.linkStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkStatus.Location = new System.Drawing.Point(725, 587);
            this.linkStatus.Name = "linkStatus";
            this.linkStatus.Size = new System.Drawing.Size(273, 21);
            this.linkStatus.TabIndex = 48;
            this.linkStatus.Visible = false;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label16.Location = new System.Drawing.Point(459, 587);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(264, 27);
            this.label16.TabIndex = 49;
            this.label16.Text = "Field representing status code (S = negative weight):";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.Location = new System.Drawing.Point(741, 278);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(124, 26);
            this.btnSave.TabIndex = 46;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSaveAs.Location = new System.Drawing.Point(888, 278);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(113, 26);
            this.btnSaveAs.TabIndex = 45;
            this.btnSaveAs.TabStop = false;
            this.btnSaveAs.Text = "Save as...";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnImport.Location = new System.Drawing.Point(598, 836);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(127, 30);
            this.btnImport.TabIndex = 40;
            this.btnImport.TabStop = false;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNew.Location = new System.Drawing.Point(14, 278);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(144, 26);
            this.btnNew.TabIndex = 44;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "New definition";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClose.Location = new System.Drawing.Point(943, 835);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 30);
            this.btnClose.TabIndex = 42;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOpen.Location = new System.Drawing.Point(174, 278);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(139, 26);
            this.btnOpen.TabIndex = 43;
            this.btnOpen.TabStop = false;
            this.btnOpen.Text = "Open definition...";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // exportMainTabPage
            // 
            this.exportMainTabPage.Controls.Add(this.splitContainer4);
            this.exportMainTabPage.Location = new System.Drawing.Point(4, 22);
            this.exportMainTabPage.Name = "exportMainTabPage";
            this.exportMainTabPage.Size = new System.Drawing.Size(1035, 882);
            this.exportMainTabPage.TabIndex = 2;
            this.exportMainTabPage.Text = "Export";
            this.exportMainTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.tabControl2);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.panel2);
            this.splitContainer4.Size = new System.Drawing.Size(1035, 882);
            this.splitContainer4.SplitterDistance = 319;
            this.splitContainer4.TabIndex = 0;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.exportItemsTabPage);
            this.tabControl2.Controls.Add(this.exportProjectTabPage);
            this.tabControl2.Controls.Add(this.exportDDWSTabPage);
            this.tabControl2.Location = new System.Drawing.Point(7, 16);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1056, 362);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // exportItemsTabPage
            // 
            this.exportItemsTabPage.BackColor = System.Drawing.Color.Lavender;
            this.exportItemsTabPage.Controls.Add(this.expBlueCalc);
            this.exportItemsTabPage.Controls.Add(this.exportTransformationCB);
            this.exportItemsTabPage.Controls.Add(this.expWgtGrps);
            this.exportItemsTabPage.Controls.Add(this.label40);
            this.exportItemsTabPage.Controls.Add(this.expWeightName);
            this.exportItemsTabPage.Controls.Add(this.txtExpFilter);
            this.exportItemsTabPage.Controls.Add(this.txtExpName);
            this.exportItemsTabPage.Controls.Add(this.expWeightCalcCol);
            this.exportItemsTabPage.Controls.Add(this.expNegColor);
            this.exportItemsTabPage.Controls.Add(this.rbExpFlat);
            this.exportItemsTabPage.Controls.Add(this.exportProgressBar);
            this.exportItemsTabPage.Controls.Add(this.rbExpXlsx);
            this.exportItemsTabPage.Controls.Add(this.button9);
            this.exportItemsTabPage.Controls.Add(this.label15);
            this.exportItemsTabPage.Controls.Add(this.cbFilter);
            this.exportItemsTabPage.Controls.Add(this.rbExpCsv);
            this.exportItemsTabPage.Controls.Add(this.rbExpXls);
            this.exportItemsTabPage.Controls.Add(this.btnExport);
            this.exportItemsTabPage.Controls.Add(this.label9);
            this.exportItemsTabPage.Location = new System.Drawing.Point(4, 22);
            this.exportItemsTabPage.Name = "exportItemsTabPage";
            this.exportItemsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.exportItemsTabPage.Size = new System.Drawing.Size(1048, 336);
            this.exportItemsTabPage.TabIndex = 0;
            this.exportItemsTabPage.Text = "Export Items";
            // 
            // expBlueCalc
            // 
            this.expBlueCalc.AutoSize = true;
            this.expBlueCalc.Location = new System.Drawing.Point(753, 116);
            this.expBlueCalc.Name = "expBlueCalc";
            this.expBlueCalc.Size = new System.Drawing.Size(231, 17);
            this.expBlueCalc.TabIndex = 36;
            this.expBlueCalc.Text = "Use blue color for calculated values (XLSX)";
            this.expBlueCalc.UseVisualStyleBackColor = true;
            // 
            // exportTransformationCB
            // 
            this.exportTransformationCB.AutoSize = true;
            this.exportTransformationCB.Location = new System.Drawing.Point(44, 162);
            this.exportTransformationCB.Name = "exportTransformationCB";
            this.exportTransformationCB.Size = new System.Drawing.Size(484, 17);
            this.exportTransformationCB.TabIndex = 35;
            this.exportTransformationCB.Text = "Transform centers of gravity of exported items using current (inverse) import tran" +
    "sformation options";
            this.toolTip1.SetToolTip(this.exportTransformationCB, "The given transform should be the same as the one used for import. (The transform" +
        "ation matrix will be inverted for export)");
            this.exportTransformationCB.UseVisualStyleBackColor = true;
            // 
            // expWgtGrps
            // 
            this.expWgtGrps.AutoSize = true;
            this.expWgtGrps.Location = new System.Drawing.Point(44, 77);
            this.expWgtGrps.Name = "expWgtGrps";
            this.expWgtGrps.Size = new System.Drawing.Size(213, 17);
            this.expWgtGrps.TabIndex = 34;
            this.expWgtGrps.Text = "Use one sheet per weight group (XLSX)";
            this.expWgtGrps.UseVisualStyleBackColor = true;
            this.expWgtGrps.CheckedChanged += new System.EventHandler(this.expWgtGrps_CheckedChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(316, 118);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(173, 13);
            this.label40.TabIndex = 33;
            this.label40.Text = "Name of calculated weight column:";
            // 
            // expWeightName
            // 
            this.expWeightName.Location = new System.Drawing.Point(513, 114);
            this.expWeightName.Name = "expWeightName";
            this.expWeightName.Size = new System.Drawing.Size(152, 20);
            this.expWeightName.TabIndex = 32;
            this.expWeightName.Text = "Weight";
            this.expWeightName.TextChanged += new System.EventHandler(this.expWeightName_TextChanged);
            // 
            // txtExpFilter
            // 
            this.txtExpFilter.Enabled = false;
            this.txtExpFilter.Location = new System.Drawing.Point(126, 190);
            this.txtExpFilter.Name = "txtExpFilter";
            this.txtExpFilter.Size = new System.Drawing.Size(743, 20);
            this.txtExpFilter.TabIndex = 24;
            this.txtExpFilter.TextChanged += new System.EventHandler(this.txtExpFilter_TextChanged);
            // 
            // txtExpName
            // 
            this.txtExpName.Location = new System.Drawing.Point(164, 22);
            this.txtExpName.Name = "txtExpName";
            this.txtExpName.Size = new System.Drawing.Size(705, 20);
            this.txtExpName.TabIndex = 19;
            this.txtExpName.Text = "C:\\temp\\ShipWeight.xls";
            this.txtExpName.TextChanged += new System.EventHandler(this.txtExpName_TextChanged);
            // 
            // expWeightCalcCol
            // 
            this.expWeightCalcCol.AutoSize = true;
            this.expWeightCalcCol.Location = new System.Drawing.Point(44, 117);
            this.expWeightCalcCol.Name = "expWeightCalcCol";
            this.expWeightCalcCol.Size = new System.Drawing.Size(204, 17);
            this.expWeightCalcCol.TabIndex = 31;
            this.expWeightCalcCol.Text = "Add calculated weight column (XLSX)";
            this.expWeightCalcCol.UseVisualStyleBackColor = true;
            this.expWeightCalcCol.CheckedChanged += new System.EventHandler(this.expWeightCalcCol_CheckedChanged);
            // 
            // expNegColor
            // 
            this.expNegColor.AutoSize = true;
            this.expNegColor.Location = new System.Drawing.Point(44, 96);
            this.expNegColor.Name = "expNegColor";
            this.expNegColor.Size = new System.Drawing.Size(218, 17);
            this.expNegColor.TabIndex = 30;
            this.expNegColor.Text = "Use red color for negative values (XLSX)";
            this.expNegColor.UseVisualStyleBackColor = true;
            this.expNegColor.CheckedChanged += new System.EventHandler(this.expNegColor_CheckedChanged);
            // 
            // rbExpFlat
            // 
            this.rbExpFlat.AutoSize = true;
            this.rbExpFlat.Enabled = false;
            this.rbExpFlat.Location = new System.Drawing.Point(808, 49);
            this.rbExpFlat.Name = "rbExpFlat";
            this.rbExpFlat.Size = new System.Drawing.Size(87, 17);
            this.rbExpFlat.TabIndex = 29;
            this.rbExpFlat.TabStop = true;
            this.rbExpFlat.Text = "Flat text file   ";
            this.rbExpFlat.UseVisualStyleBackColor = true;
            this.rbExpFlat.Visible = false;
            this.rbExpFlat.CheckedChanged += new System.EventHandler(this.rbExpFlat_CheckedChanged);
            // 
            // exportProgressBar
            // 
            this.exportProgressBar.Location = new System.Drawing.Point(168, 235);
            this.exportProgressBar.Name = "exportProgressBar";
            this.exportProgressBar.Size = new System.Drawing.Size(831, 23);
            this.exportProgressBar.TabIndex = 28;
            // 
            // rbExpXlsx
            // 
            this.rbExpXlsx.AutoSize = true;
            this.rbExpXlsx.Location = new System.Drawing.Point(44, 49);
            this.rbExpXlsx.Name = "rbExpXlsx";
            this.rbExpXlsx.Size = new System.Drawing.Size(254, 17);
            this.rbExpXlsx.TabIndex = 27;
            this.rbExpXlsx.TabStop = true;
            this.rbExpXlsx.Text = "Excel file (XLSX, max. 1 048 576 rows per sheet)";
            this.rbExpXlsx.UseVisualStyleBackColor = true;
            this.rbExpXlsx.CheckedChanged += new System.EventHandler(this.rbExpXlsx_CheckedChanged);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(894, 20);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(104, 29);
            this.button9.TabIndex = 26;
            this.button9.Text = "Directory";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(126, 211);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(192, 22);
            this.label15.TabIndex = 25;
            this.label15.Text = "Sample filter text: WgtGrp Like \'1%\'";
            // 
            // cbFilter
            // 
            this.cbFilter.Location = new System.Drawing.Point(44, 185);
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new System.Drawing.Size(72, 36);
            this.cbFilter.TabIndex = 23;
            this.cbFilter.Text = "Filter";
            this.cbFilter.CheckedChanged += new System.EventHandler(this.cbFilter_CheckedChanged);
            // 
            // rbExpCsv
            // 
            this.rbExpCsv.Location = new System.Drawing.Point(596, 49);
            this.rbExpCsv.Name = "rbExpCsv";
            this.rbExpCsv.Size = new System.Drawing.Size(200, 22);
            this.rbExpCsv.TabIndex = 22;
            this.rbExpCsv.Text = "Custom separated text file (CSV)";
            this.rbExpCsv.CheckedChanged += new System.EventHandler(this.rbExpCsv_CheckedChanged);
            // 
            // rbExpXls
            // 
            this.rbExpXls.Checked = true;
            this.rbExpXls.Location = new System.Drawing.Point(323, 49);
            this.rbExpXls.Name = "rbExpXls";
            this.rbExpXls.Size = new System.Drawing.Size(249, 22);
            this.rbExpXls.TabIndex = 21;
            this.rbExpXls.TabStop = true;
            this.rbExpXls.Text = "Excel file (XLS, max. 65 536 rows per sheet)";
            this.rbExpXls.CheckedChanged += new System.EventHandler(this.rbExpXls_CheckedChanged);
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExport.Location = new System.Drawing.Point(41, 235);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(104, 24);
            this.btnExport.TabIndex = 20;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.Location = new System.Drawing.Point(38, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 20);
            this.label9.TabIndex = 18;
            this.label9.Text = "Export to file:";
            // 
            // exportProjectTabPage
            // 
            this.exportProjectTabPage.BackColor = System.Drawing.Color.AliceBlue;
            this.exportProjectTabPage.Controls.Add(this.projectDir);
            this.exportProjectTabPage.Controls.Add(this.projectExportFile);
            this.exportProjectTabPage.Controls.Add(this.exportTableLabel);
            this.exportProjectTabPage.Controls.Add(this.projectExportProgressBar);
            this.exportProjectTabPage.Controls.Add(this.exportProject);
            this.exportProjectTabPage.Controls.Add(this.label35);
            this.exportProjectTabPage.Location = new System.Drawing.Point(4, 22);
            this.exportProjectTabPage.Name = "exportProjectTabPage";
            this.exportProjectTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.exportProjectTabPage.Size = new System.Drawing.Size(1048, 336);
            this.exportProjectTabPage.TabIndex = 1;
            this.exportProjectTabPage.Text = "Export Project";
            // 
            // projectDir
            // 
            this.projectDir.Location = new System.Drawing.Point(842, 32);
            this.projectDir.Name = "projectDir";
            this.projectDir.Size = new System.Drawing.Size(132, 26);
            this.projectDir.TabIndex = 16;
            this.projectDir.Text = "Directory";
            this.projectDir.UseVisualStyleBackColor = true;
            this.projectDir.Click += new System.EventHandler(this.projectDir_Click);
            // 
            // projectExportFile
            // 
            this.projectExportFile.Location = new System.Drawing.Point(137, 36);
            this.projectExportFile.Name = "projectExportFile";
            this.projectExportFile.Size = new System.Drawing.Size(681, 20);
            this.projectExportFile.TabIndex = 14;
            // 
            // exportTableLabel
            // 
            this.exportTableLabel.AutoSize = true;
            this.exportTableLabel.Location = new System.Drawing.Point(134, 70);
            this.exportTableLabel.Name = "exportTableLabel";
            this.exportTableLabel.Size = new System.Drawing.Size(0, 13);
            this.exportTableLabel.TabIndex = 12;
            // 
            // projectExportProgressBar
            // 
            this.projectExportProgressBar.Location = new System.Drawing.Point(137, 86);
            this.projectExportProgressBar.Name = "projectExportProgressBar";
            this.projectExportProgressBar.Size = new System.Drawing.Size(681, 23);
            this.projectExportProgressBar.TabIndex = 11;
            // 
            // exportProject
            // 
            this.exportProject.Location = new System.Drawing.Point(393, 130);
            this.exportProject.Name = "exportProject";
            this.exportProject.Size = new System.Drawing.Size(173, 26);
            this.exportProject.TabIndex = 10;
            this.exportProject.Text = "Export Project to XML";
            this.exportProject.UseVisualStyleBackColor = true;
            this.exportProject.Click += new System.EventHandler(this.exportProject_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(21, 39);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 13);
            this.label35.TabIndex = 4;
            this.label35.Text = "Project xml file:";
            // 
            // exportDDWSTabPage
            // 
            this.exportDDWSTabPage.BackColor = System.Drawing.Color.SeaShell;
            this.exportDDWSTabPage.Controls.Add(this.button2);
            this.exportDDWSTabPage.Controls.Add(this.FrameTestTextBox);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportLastFrameComboBox);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportFirstFrameComboBox);
            this.exportDDWSTabPage.Controls.Add(this.label58);
            this.exportDDWSTabPage.Controls.Add(this.label57);
            this.exportDDWSTabPage.Controls.Add(this.label56);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportFrameSpacingFileButton);
            this.exportDDWSTabPage.Controls.Add(this.DDWSFrameSpacingExportFileTextBox);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportCompartmentSuffixTextBox);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportUnitsCodeComboBox);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportNotesCodeComboBox);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportCompartmentCodeComboBox);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportFilterTextBox);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportFilterCheckBox);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportProgressBar);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportButton);
            this.exportDDWSTabPage.Controls.Add(this.label55);
            this.exportDDWSTabPage.Controls.Add(this.label54);
            this.exportDDWSTabPage.Controls.Add(this.label53);
            this.exportDDWSTabPage.Controls.Add(this.label52);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportCompartmentsFileButton);
            this.exportDDWSTabPage.Controls.Add(this.DDWSExportItemsFileButton);
            this.exportDDWSTabPage.Controls.Add(this.DDWSCompartmentsExportFileTextBox);
            this.exportDDWSTabPage.Controls.Add(this.label51);
            this.exportDDWSTabPage.Controls.Add(this.label50);
            this.exportDDWSTabPage.Controls.Add(this.DDWSItemExportFileTextBox);
            this.exportDDWSTabPage.Location = new System.Drawing.Point(4, 22);
            this.exportDDWSTabPage.Name = "exportDDWSTabPage";
            this.exportDDWSTabPage.Size = new System.Drawing.Size(1048, 336);
            this.exportDDWSTabPage.TabIndex = 2;
            this.exportDDWSTabPage.Text = "DDWS export";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(852, 179);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(150, 23);
            this.button2.TabIndex = 45;
            this.button2.Text = "TestFrameExport";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // FrameTestTextBox
            // 
            this.FrameTestTextBox.Location = new System.Drawing.Point(826, 140);
            this.FrameTestTextBox.Name = "FrameTestTextBox";
            this.FrameTestTextBox.Size = new System.Drawing.Size(195, 20);
            this.FrameTestTextBox.TabIndex = 44;
            this.FrameTestTextBox.Visible = false;
            // 
            // DDWSExportLastFrameComboBox
            // 
            this.DDWSExportLastFrameComboBox.FormattingEnabled = true;
            this.DDWSExportLastFrameComboBox.Location = new System.Drawing.Point(809, 196);
            this.DDWSExportLastFrameComboBox.Name = "DDWSExportLastFrameComboBox";
            this.DDWSExportLastFrameComboBox.Size = new System.Drawing.Size(61, 21);
            this.DDWSExportLastFrameComboBox.TabIndex = 43;
            this.DDWSExportLastFrameComboBox.TextChanged += new System.EventHandler(this.DDWSExportLastFrameComboBox_TextChanged);
            // 
            // DDWSExportFirstFrameComboBox
            // 
            this.DDWSExportFirstFrameComboBox.FormattingEnabled = true;
            this.DDWSExportFirstFrameComboBox.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.DDWSExportFirstFrameComboBox.Location = new System.Drawing.Point(809, 160);
            this.DDWSExportFirstFrameComboBox.Name = "DDWSExportFirstFrameComboBox";
            this.DDWSExportFirstFrameComboBox.Size = new System.Drawing.Size(61, 21);
            this.DDWSExportFirstFrameComboBox.TabIndex = 42;
            this.DDWSExportFirstFrameComboBox.TextChanged += new System.EventHandler(this.DDWSExportFirstFrameComboBox_TextChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(613, 203);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(59, 13);
            this.label58.TabIndex = 41;
            this.label58.Text = "Last frame:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(613, 165);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(131, 13);
            this.label57.TabIndex = 40;
            this.label57.Text = "First frame prior to frame 0:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(26, 86);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(137, 13);
            this.label56.TabIndex = 39;
            this.label56.Text = "Export frame spacing to file:";
            // 
            // DDWSExportFrameSpacingFileButton
            // 
            this.DDWSExportFrameSpacingFileButton.Location = new System.Drawing.Point(909, 82);
            this.DDWSExportFrameSpacingFileButton.Name = "DDWSExportFrameSpacingFileButton";
            this.DDWSExportFrameSpacingFileButton.Size = new System.Drawing.Size(75, 23);
            this.DDWSExportFrameSpacingFileButton.TabIndex = 38;
            this.DDWSExportFrameSpacingFileButton.Text = "Directory";
            this.DDWSExportFrameSpacingFileButton.UseVisualStyleBackColor = true;
            this.DDWSExportFrameSpacingFileButton.Click += new System.EventHandler(this.DDWSExportFrameSpacingFileButton_Click);
            // 
            // DDWSFrameSpacingExportFileTextBox
            // 
            this.DDWSFrameSpacingExportFileTextBox.Location = new System.Drawing.Point(178, 83);
            this.DDWSFrameSpacingExportFileTextBox.Name = "DDWSFrameSpacingExportFileTextBox";
            this.DDWSFrameSpacingExportFileTextBox.Size = new System.Drawing.Size(692, 20);
            this.DDWSFrameSpacingExportFileTextBox.TabIndex = 37;
            // 
            // DDWSExportCompartmentSuffixTextBox
            // 
            this.DDWSExportCompartmentSuffixTextBox.Location = new System.Drawing.Point(406, 197);
            this.DDWSExportCompartmentSuffixTextBox.Name = "DDWSExportCompartmentSuffixTextBox";
            this.DDWSExportCompartmentSuffixTextBox.Size = new System.Drawing.Size(61, 20);
            this.DDWSExportCompartmentSuffixTextBox.TabIndex = 36;
            this.DDWSExportCompartmentSuffixTextBox.Visible = false;
            // 
            // DDWSExportUnitsCodeComboBox
            // 
            this.DDWSExportUnitsCodeComboBox.FormattingEnabled = true;
            this.DDWSExportUnitsCodeComboBox.Location = new System.Drawing.Point(177, 196);
            this.DDWSExportUnitsCodeComboBox.Name = "DDWSExportUnitsCodeComboBox";
            this.DDWSExportUnitsCodeComboBox.Size = new System.Drawing.Size(61, 21);
            this.DDWSExportUnitsCodeComboBox.TabIndex = 35;
            // 
            // DDWSExportNotesCodeComboBox
            // 
            this.DDWSExportNotesCodeComboBox.FormattingEnabled = true;
            this.DDWSExportNotesCodeComboBox.Location = new System.Drawing.Point(406, 160);
            this.DDWSExportNotesCodeComboBox.Name = "DDWSExportNotesCodeComboBox";
            this.DDWSExportNotesCodeComboBox.Size = new System.Drawing.Size(61, 21);
            this.DDWSExportNotesCodeComboBox.TabIndex = 34;
            // 
            // DDWSExportCompartmentCodeComboBox
            // 
            this.DDWSExportCompartmentCodeComboBox.FormattingEnabled = true;
            this.DDWSExportCompartmentCodeComboBox.Location = new System.Drawing.Point(177, 160);
            this.DDWSExportCompartmentCodeComboBox.Name = "DDWSExportCompartmentCodeComboBox";
            this.DDWSExportCompartmentCodeComboBox.Size = new System.Drawing.Size(61, 21);
            this.DDWSExportCompartmentCodeComboBox.TabIndex = 33;
            // 
            // DDWSExportFilterTextBox
            // 
            this.DDWSExportFilterTextBox.Enabled = false;
            this.DDWSExportFilterTextBox.Location = new System.Drawing.Point(177, 119);
            this.DDWSExportFilterTextBox.Name = "DDWSExportFilterTextBox";
            this.DDWSExportFilterTextBox.Size = new System.Drawing.Size(693, 20);
            this.DDWSExportFilterTextBox.TabIndex = 32;
            this.DDWSExportFilterTextBox.Text = "WgtGrp not like \'1%\'";
            // 
            // DDWSExportFilterCheckBox
            // 
            this.DDWSExportFilterCheckBox.Location = new System.Drawing.Point(29, 112);
            this.DDWSExportFilterCheckBox.Name = "DDWSExportFilterCheckBox";
            this.DDWSExportFilterCheckBox.Size = new System.Drawing.Size(72, 36);
            this.DDWSExportFilterCheckBox.TabIndex = 31;
            this.DDWSExportFilterCheckBox.Text = "Filter:";
            this.DDWSExportFilterCheckBox.CheckedChanged += new System.EventHandler(this.DDWSExportFilterCheckBox_CheckedChanged);
            // 
            // DDWSExportProgressBar
            // 
            this.DDWSExportProgressBar.Location = new System.Drawing.Point(134, 244);
            this.DDWSExportProgressBar.Name = "DDWSExportProgressBar";
            this.DDWSExportProgressBar.Size = new System.Drawing.Size(850, 23);
            this.DDWSExportProgressBar.TabIndex = 30;
            // 
            // DDWSExportButton
            // 
            this.DDWSExportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DDWSExportButton.Location = new System.Drawing.Point(26, 244);
            this.DDWSExportButton.Name = "DDWSExportButton";
            this.DDWSExportButton.Size = new System.Drawing.Size(83, 24);
            this.DDWSExportButton.TabIndex = 29;
            this.DDWSExportButton.Text = "Export";
            this.DDWSExportButton.Click += new System.EventHandler(this.DDWSExportButton_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(287, 203);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(99, 13);
            this.label55.TabIndex = 9;
            this.label55.Text = "Compartment suffix:";
            this.label55.Visible = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(26, 203);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(61, 13);
            this.label54.TabIndex = 8;
            this.label54.Text = "Units code:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(287, 165);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(65, 13);
            this.label53.TabIndex = 7;
            this.label53.Text = "Notes code:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(26, 165);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(99, 13);
            this.label52.TabIndex = 6;
            this.label52.Text = "Compartment code:";
            // 
            // DDWSExportCompartmentsFileButton
            // 
            this.DDWSExportCompartmentsFileButton.Location = new System.Drawing.Point(909, 48);
            this.DDWSExportCompartmentsFileButton.Name = "DDWSExportCompartmentsFileButton";
            this.DDWSExportCompartmentsFileButton.Size = new System.Drawing.Size(75, 23);
            this.DDWSExportCompartmentsFileButton.TabIndex = 5;
            this.DDWSExportCompartmentsFileButton.Text = "Directory";
            this.DDWSExportCompartmentsFileButton.UseVisualStyleBackColor = true;
            this.DDWSExportCompartmentsFileButton.Click += new System.EventHandler(this.DDWSExportCompartmentsFileButton_Click);
            // 
            // DDWSExportItemsFileButton
            // 
            this.DDWSExportItemsFileButton.Location = new System.Drawing.Point(909, 14);
            this.DDWSExportItemsFileButton.Name = "DDWSExportItemsFileButton";
            this.DDWSExportItemsFileButton.Size = new System.Drawing.Size(75, 23);
            this.DDWSExportItemsFileButton.TabIndex = 4;
            this.DDWSExportItemsFileButton.Text = "Directory";
            this.DDWSExportItemsFileButton.UseVisualStyleBackColor = true;
            this.DDWSExportItemsFileButton.Click += new System.EventHandler(this.DDWSExportItemsFileButton_Click);
            // 
            // DDWSCompartmentsExportFileTextBox
            // 
            this.DDWSCompartmentsExportFileTextBox.Location = new System.Drawing.Point(177, 49);
            this.DDWSCompartmentsExportFileTextBox.Name = "DDWSCompartmentsExportFileTextBox";
            this.DDWSCompartmentsExportFileTextBox.Size = new System.Drawing.Size(693, 20);
            this.DDWSCompartmentsExportFileTextBox.TabIndex = 3;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(26, 51);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(137, 13);
            this.label51.TabIndex = 2;
            this.label51.Text = "Export compartments to file:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(26, 18);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(100, 13);
            this.label50.TabIndex = 1;
            this.label50.Text = "Exports items to file:";
            // 
            // DDWSItemExportFileTextBox
            // 
            this.DDWSItemExportFileTextBox.Location = new System.Drawing.Point(177, 15);
            this.DDWSItemExportFileTextBox.Name = "DDWSItemExportFileTextBox";
            this.DDWSItemExportFileTextBox.Size = new System.Drawing.Size(693, 20);
            this.DDWSItemExportFileTextBox.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.DarkGray;
            this.panel2.Controls.Add(this.listView2);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1039, 553);
            this.panel2.TabIndex = 43;
            // 
            // listView2
            // 
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.FullRowSelect = true;
            this.listView2.HideSelection = false;
            this.listView2.Location = new System.Drawing.Point(0, 0);
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(1039, 553);
            this.listView2.TabIndex = 42;
            this.listView2.TabStop = false;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            // 
            // mappingTabPage
            // 
            this.mappingTabPage.Controls.Add(this.importSWIButton);
            this.mappingTabPage.Controls.Add(this.mappingDeleteButton);
            this.mappingTabPage.Controls.Add(this.mappingSaveButton);
            this.mappingTabPage.Controls.Add(this.selectMappingComboBox);
            this.mappingTabPage.Controls.Add(this.label21);
            this.mappingTabPage.Controls.Add(this.MappingDataGridView);
            this.mappingTabPage.Location = new System.Drawing.Point(4, 22);
            this.mappingTabPage.Name = "mappingTabPage";
            this.mappingTabPage.Size = new System.Drawing.Size(1035, 882);
            this.mappingTabPage.TabIndex = 3;
            this.mappingTabPage.Text = "Mapping";
            this.mappingTabPage.UseVisualStyleBackColor = true;
            // 
            // importSWIButton
            // 
            this.importSWIButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.importSWIButton.Location = new System.Drawing.Point(844, 9);
            this.importSWIButton.Name = "importSWIButton";
            this.importSWIButton.Size = new System.Drawing.Size(139, 26);
            this.importSWIButton.TabIndex = 44;
            this.importSWIButton.TabStop = false;
            this.importSWIButton.Text = "Import .swi.xml file";
            this.importSWIButton.Click += new System.EventHandler(this.importSWIButton_Click);
            // 
            // mappingDeleteButton
            // 
            this.mappingDeleteButton.BackColor = System.Drawing.Color.SteelBlue;
            this.mappingDeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mappingDeleteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mappingDeleteButton.ForeColor = System.Drawing.SystemColors.Control;
            this.mappingDeleteButton.Location = new System.Drawing.Point(418, 11);
            this.mappingDeleteButton.Name = "mappingDeleteButton";
            this.mappingDeleteButton.Size = new System.Drawing.Size(79, 23);
            this.mappingDeleteButton.TabIndex = 4;
            this.mappingDeleteButton.Text = "Delete";
            this.mappingDeleteButton.UseVisualStyleBackColor = false;
            // 
            // mappingSaveButton
            // 
            this.mappingSaveButton.BackColor = System.Drawing.Color.SteelBlue;
            this.mappingSaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mappingSaveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mappingSaveButton.ForeColor = System.Drawing.SystemColors.Control;
            this.mappingSaveButton.Location = new System.Drawing.Point(331, 11);
            this.mappingSaveButton.Name = "mappingSaveButton";
            this.mappingSaveButton.Size = new System.Drawing.Size(79, 23);
            this.mappingSaveButton.TabIndex = 3;
            this.mappingSaveButton.Text = "Save";
            this.mappingSaveButton.UseVisualStyleBackColor = false;
            // 
            // selectMappingComboBox
            // 
            this.selectMappingComboBox.FormattingEnabled = true;
            this.selectMappingComboBox.Location = new System.Drawing.Point(115, 12);
            this.selectMappingComboBox.Name = "selectMappingComboBox";
            this.selectMappingComboBox.Size = new System.Drawing.Size(197, 21);
            this.selectMappingComboBox.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(8, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 15);
            this.label21.TabIndex = 1;
            this.label21.Text = "Select mapping:";
            // 
            // MappingDataGridView
            // 
            this.MappingDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MappingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MappingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FromColumn,
            this.ToColumn,
            this.InputFieldColumn,
            this.ShipWeightFieldColumn,
            this.MinimumColumn,
            this.MaximumColumn,
            this.MultiplierColumn,
            this.FieldTypeColumn});
            this.MappingDataGridView.Location = new System.Drawing.Point(-4, 48);
            this.MappingDataGridView.Name = "MappingDataGridView";
            this.MappingDataGridView.Size = new System.Drawing.Size(1039, 834);
            this.MappingDataGridView.TabIndex = 0;
            // 
            // FromColumn
            // 
            this.FromColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FromColumn.FillWeight = 8F;
            this.FromColumn.HeaderText = "From Pos.";
            this.FromColumn.Name = "FromColumn";
            this.FromColumn.ToolTipText = "Indicates starting position of this field in flat text file.";
            this.FromColumn.Visible = false;
            // 
            // ToColumn
            // 
            this.ToColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ToColumn.FillWeight = 8F;
            this.ToColumn.HeaderText = "To Pos.";
            this.ToColumn.Name = "ToColumn";
            this.ToColumn.ToolTipText = "Indicates ending position of this field in flat text file.";
            this.ToColumn.Visible = false;
            // 
            // InputFieldColumn
            // 
            this.InputFieldColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.InputFieldColumn.FillWeight = 20F;
            this.InputFieldColumn.HeaderText = "Input Field";
            this.InputFieldColumn.Name = "InputFieldColumn";
            this.InputFieldColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.InputFieldColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.InputFieldColumn.ToolTipText = "Name given to a field in an input file/table.";
            // 
            // ShipWeightFieldColumn
            // 
            this.ShipWeightFieldColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ShipWeightFieldColumn.FillWeight = 20F;
            this.ShipWeightFieldColumn.HeaderText = "ShipWeight Field";
            this.ShipWeightFieldColumn.Name = "ShipWeightFieldColumn";
            this.ShipWeightFieldColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ShipWeightFieldColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ShipWeightFieldColumn.ToolTipText = "Name of field in ShipWeight.";
            // 
            // MinimumColumn
            // 
            this.MinimumColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MinimumColumn.FillWeight = 10F;
            this.MinimumColumn.HeaderText = "Minimum";
            this.MinimumColumn.Name = "MinimumColumn";
            this.MinimumColumn.ToolTipText = "Indicates minimum valid value for a numeric field.";
            // 
            // MaximumColumn
            // 
            this.MaximumColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MaximumColumn.FillWeight = 10F;
            this.MaximumColumn.HeaderText = "Maximum";
            this.MaximumColumn.Name = "MaximumColumn";
            this.MaximumColumn.ToolTipText = "Indicates maximum valid value for a numeric field.";
            // 
            // MultiplierColumn
            // 
            this.MultiplierColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MultiplierColumn.FillWeight = 7F;
            this.MultiplierColumn.HeaderText = "Multiplier";
            this.MultiplierColumn.Name = "MultiplierColumn";
            this.MultiplierColumn.ToolTipText = "Multiply value in a numeric field with value given here before importing to ShipW" +
    "eight.";
            // 
            // FieldTypeColumn
            // 
            this.FieldTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FieldTypeColumn.FillWeight = 15F;
            this.FieldTypeColumn.HeaderText = "Field Type";
            this.FieldTypeColumn.Items.AddRange(new object[] {
            "Numeric",
            "Text"});
            this.FieldTypeColumn.Name = "FieldTypeColumn";
            this.FieldTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FieldTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.FieldTypeColumn.ToolTipText = "Indicates if field is numeric or not.";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer3.Panel1.Controls.Add(this.groupBox7);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer3.Panel2.Controls.Add(this.label43);
            this.splitContainer3.Panel2.Controls.Add(this.autoUnits);
            this.splitContainer3.Panel2.Controls.Add(this.settingsStatus);
            this.splitContainer3.Panel2.Controls.Add(this.CSVSettingsGroupBox);
            this.splitContainer3.Size = new System.Drawing.Size(247, 911);
            this.splitContainer3.SplitterDistance = 215;
            this.splitContainer3.TabIndex = 40;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox13);
            this.groupBox7.Controls.Add(this.button10);
            this.groupBox7.Controls.Add(this.button8);
            this.groupBox7.Controls.Add(this.groupBox14);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(247, 215);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Import/Export Settings";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.importMassUnitComboBox);
            this.groupBox13.Controls.Add(this.importUseProjectUnitsCheckBox);
            this.groupBox13.Controls.Add(this.importLengthUnitComboBox);
            this.groupBox13.Location = new System.Drawing.Point(9, 37);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(226, 81);
            this.groupBox13.TabIndex = 41;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Import units";
            // 
            // importMassUnitComboBox
            // 
            this.importMassUnitComboBox.FormattingEnabled = true;
            this.importMassUnitComboBox.Location = new System.Drawing.Point(12, 50);
            this.importMassUnitComboBox.Name = "importMassUnitComboBox";
            this.importMassUnitComboBox.Size = new System.Drawing.Size(101, 21);
            this.importMassUnitComboBox.TabIndex = 41;
            this.importMassUnitComboBox.TextChanged += new System.EventHandler(this.importMassUnitComboBox_TextChanged);
            // 
            // importUseProjectUnitsCheckBox
            // 
            this.importUseProjectUnitsCheckBox.AutoSize = true;
            this.importUseProjectUnitsCheckBox.Checked = true;
            this.importUseProjectUnitsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.importUseProjectUnitsCheckBox.Location = new System.Drawing.Point(137, 33);
            this.importUseProjectUnitsCheckBox.Name = "importUseProjectUnitsCheckBox";
            this.importUseProjectUnitsCheckBox.Size = new System.Drawing.Size(84, 17);
            this.importUseProjectUnitsCheckBox.TabIndex = 40;
            this.importUseProjectUnitsCheckBox.Text = "Project units";
            this.toolTip1.SetToolTip(this.importUseProjectUnitsCheckBox, "Use project units for values in import  file");
            this.importUseProjectUnitsCheckBox.UseVisualStyleBackColor = true;
            this.importUseProjectUnitsCheckBox.CheckedChanged += new System.EventHandler(this.importUseProjectUnitsCheckBox_CheckedChanged);
            // 
            // importLengthUnitComboBox
            // 
            this.importLengthUnitComboBox.FormattingEnabled = true;
            this.importLengthUnitComboBox.Location = new System.Drawing.Point(12, 21);
            this.importLengthUnitComboBox.Name = "importLengthUnitComboBox";
            this.importLengthUnitComboBox.Size = new System.Drawing.Size(101, 21);
            this.importLengthUnitComboBox.TabIndex = 0;
            this.importLengthUnitComboBox.TextChanged += new System.EventHandler(this.importLengthUnitComboBox_TextChanged);
            // 
            // button10
            // 
            this.button10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button10.Enabled = false;
            this.button10.Location = new System.Drawing.Point(28, -57);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(182, 30);
            this.button10.TabIndex = 54;
            this.button10.Text = "Import to playground";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Visible = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button8
            // 
            this.button8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button8.Enabled = false;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button8.Location = new System.Drawing.Point(28, -104);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(182, 30);
            this.button8.TabIndex = 43;
            this.button8.TabStop = false;
            this.button8.Text = "Import";
            this.button8.Visible = false;
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.exportMassUnitComboBox);
            this.groupBox14.Controls.Add(this.exportUseProjectUnitsCheckBox);
            this.groupBox14.Controls.Add(this.exportLengthUnitComboBox);
            this.groupBox14.Location = new System.Drawing.Point(9, 127);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(226, 81);
            this.groupBox14.TabIndex = 42;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Export units";
            // 
            // exportMassUnitComboBox
            // 
            this.exportMassUnitComboBox.FormattingEnabled = true;
            this.exportMassUnitComboBox.Location = new System.Drawing.Point(12, 50);
            this.exportMassUnitComboBox.Name = "exportMassUnitComboBox";
            this.exportMassUnitComboBox.Size = new System.Drawing.Size(101, 21);
            this.exportMassUnitComboBox.TabIndex = 41;
            this.exportMassUnitComboBox.TextChanged += new System.EventHandler(this.exportMassUnitComboBox_TextChanged);
            // 
            // exportUseProjectUnitsCheckBox
            // 
            this.exportUseProjectUnitsCheckBox.AutoSize = true;
            this.exportUseProjectUnitsCheckBox.Checked = true;
            this.exportUseProjectUnitsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.exportUseProjectUnitsCheckBox.Location = new System.Drawing.Point(137, 33);
            this.exportUseProjectUnitsCheckBox.Name = "exportUseProjectUnitsCheckBox";
            this.exportUseProjectUnitsCheckBox.Size = new System.Drawing.Size(84, 17);
            this.exportUseProjectUnitsCheckBox.TabIndex = 40;
            this.exportUseProjectUnitsCheckBox.Text = "Project units";
            this.toolTip1.SetToolTip(this.exportUseProjectUnitsCheckBox, "Use project units for values exported from project");
            this.exportUseProjectUnitsCheckBox.UseVisualStyleBackColor = true;
            this.exportUseProjectUnitsCheckBox.CheckedChanged += new System.EventHandler(this.exportUseProjectUnitsCheckBox_CheckedChanged);
            // 
            // exportLengthUnitComboBox
            // 
            this.exportLengthUnitComboBox.FormattingEnabled = true;
            this.exportLengthUnitComboBox.Location = new System.Drawing.Point(12, 21);
            this.exportLengthUnitComboBox.Name = "exportLengthUnitComboBox";
            this.exportLengthUnitComboBox.Size = new System.Drawing.Size(101, 21);
            this.exportLengthUnitComboBox.TabIndex = 0;
            this.exportLengthUnitComboBox.TextChanged += new System.EventHandler(this.exportLengthUnitComboBox_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbSI);
            this.groupBox2.Controls.Add(this.rbUS);
            this.groupBox2.Enabled = false;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(23, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(106, 47);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Units";
            this.groupBox2.Visible = false;
            // 
            // rbSI
            // 
            this.rbSI.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbSI.Location = new System.Drawing.Point(9, 18);
            this.rbSI.Name = "rbSI";
            this.rbSI.Size = new System.Drawing.Size(43, 21);
            this.rbSI.TabIndex = 8;
            this.rbSI.Text = "SI";
            this.rbSI.CheckedChanged += new System.EventHandler(this.rbSI_CheckedChanged);
            // 
            // rbUS
            // 
            this.rbUS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbUS.Location = new System.Drawing.Point(56, 18);
            this.rbUS.Name = "rbUS";
            this.rbUS.Size = new System.Drawing.Size(43, 21);
            this.rbUS.TabIndex = 7;
            this.rbUS.Text = "US";
            this.rbUS.CheckedChanged += new System.EventHandler(this.rbUS_CheckedChanged);
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(6, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(98, 16);
            this.label43.TabIndex = 40;
            this.label43.Text = "Current settings";
            // 
            // autoUnits
            // 
            this.autoUnits.AutoSize = true;
            this.autoUnits.Enabled = false;
            this.autoUnits.Location = new System.Drawing.Point(142, 85);
            this.autoUnits.Name = "autoUnits";
            this.autoUnits.Size = new System.Drawing.Size(84, 17);
            this.autoUnits.TabIndex = 39;
            this.autoUnits.Text = "Project units";
            this.toolTip1.SetToolTip(this.autoUnits, "Use project units for import and export");
            this.autoUnits.UseVisualStyleBackColor = true;
            this.autoUnits.Visible = false;
            this.autoUnits.CheckedChanged += new System.EventHandler(this.autoUnits_CheckedChanged);
            // 
            // settingsStatus
            // 
            this.settingsStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsStatus.BackColor = System.Drawing.Color.FloralWhite;
            this.settingsStatus.Location = new System.Drawing.Point(2, 20);
            this.settingsStatus.Multiline = true;
            this.settingsStatus.Name = "settingsStatus";
            this.settingsStatus.ReadOnly = true;
            this.settingsStatus.Size = new System.Drawing.Size(242, 374);
            this.settingsStatus.TabIndex = 41;
            this.settingsStatus.TextChanged += new System.EventHandler(this.settingsStatus_TextChanged);
            // 
            // CSVSettingsGroupBox
            // 
            this.CSVSettingsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CSVSettingsGroupBox.Controls.Add(this.groupBox10);
            this.CSVSettingsGroupBox.Controls.Add(this.groupBox9);
            this.CSVSettingsGroupBox.Location = new System.Drawing.Point(3, 400);
            this.CSVSettingsGroupBox.Name = "CSVSettingsGroupBox";
            this.CSVSettingsGroupBox.Size = new System.Drawing.Size(244, 286);
            this.CSVSettingsGroupBox.TabIndex = 40;
            this.CSVSettingsGroupBox.TabStop = false;
            this.CSVSettingsGroupBox.Text = "Delimited text file options (CSV)";
            this.toolTip1.SetToolTip(this.CSVSettingsGroupBox, "These options are for files which contain values separated with a special characte" +
        "r or string which are defined below.");
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.replacementGroupBox);
            this.groupBox10.Controls.Add(this.ExportCustomDelimiterInfoTextBox);
            this.groupBox10.Controls.Add(this.CustomDelimiterExportTextBox);
            this.groupBox10.Controls.Add(this.ExportEncloseValuesWithQuotesMarksCheckBox);
            this.groupBox10.Location = new System.Drawing.Point(6, 84);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(226, 202);
            this.groupBox10.TabIndex = 17;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Export";
            // 
            // replacementGroupBox
            // 
            this.replacementGroupBox.Controls.Add(this.ExportTextFieldReplacementCheckBox);
            this.replacementGroupBox.Controls.Add(this.ExportTextFieldReplacementInfoTextBox);
            this.replacementGroupBox.Controls.Add(this.ExportTextFieldReplacementTextBox);
            this.replacementGroupBox.Controls.Add(this.ExportNumericalFieldReplacementInfoTextBox);
            this.replacementGroupBox.Controls.Add(this.ExportNumericalFieldReplacementTextBox);
            this.replacementGroupBox.Controls.Add(this.ExportNumericalFieldReplacementCheckBox);
            this.replacementGroupBox.Location = new System.Drawing.Point(6, 81);
            this.replacementGroupBox.Name = "replacementGroupBox";
            this.replacementGroupBox.Size = new System.Drawing.Size(220, 121);
            this.replacementGroupBox.TabIndex = 17;
            this.replacementGroupBox.TabStop = false;
            this.replacementGroupBox.Text = "Separator replacement strings";
            this.toolTip1.SetToolTip(this.replacementGroupBox, resources.GetString("replacementGroupBox.ToolTip"));
            // 
            // ExportTextFieldReplacementCheckBox
            // 
            this.ExportTextFieldReplacementCheckBox.AutoSize = true;
            this.ExportTextFieldReplacementCheckBox.Location = new System.Drawing.Point(12, 77);
            this.ExportTextFieldReplacementCheckBox.Name = "ExportTextFieldReplacementCheckBox";
            this.ExportTextFieldReplacementCheckBox.Size = new System.Drawing.Size(77, 17);
            this.ExportTextFieldReplacementCheckBox.TabIndex = 21;
            this.ExportTextFieldReplacementCheckBox.Text = "Text fields:";
            this.toolTip1.SetToolTip(this.ExportTextFieldReplacementCheckBox, "  ");
            this.ExportTextFieldReplacementCheckBox.UseVisualStyleBackColor = true;
            this.ExportTextFieldReplacementCheckBox.CheckedChanged += new System.EventHandler(this.ExportTextFieldReplacementCheckBox_CheckedChanged);
            // 
            // ExportTextFieldReplacementInfoTextBox
            // 
            this.ExportTextFieldReplacementInfoTextBox.Location = new System.Drawing.Point(42, 98);
            this.ExportTextFieldReplacementInfoTextBox.Name = "ExportTextFieldReplacementInfoTextBox";
            this.ExportTextFieldReplacementInfoTextBox.ReadOnly = true;
            this.ExportTextFieldReplacementInfoTextBox.Size = new System.Drawing.Size(172, 20);
            this.ExportTextFieldReplacementInfoTextBox.TabIndex = 20;
            this.toolTip1.SetToolTip(this.ExportTextFieldReplacementInfoTextBox, "Lists characters used as replacement string.");
            // 
            // ExportTextFieldReplacementTextBox
            // 
            this.ExportTextFieldReplacementTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExportTextFieldReplacementTextBox.Location = new System.Drawing.Point(12, 96);
            this.ExportTextFieldReplacementTextBox.Name = "ExportTextFieldReplacementTextBox";
            this.ExportTextFieldReplacementTextBox.Size = new System.Drawing.Size(24, 22);
            this.ExportTextFieldReplacementTextBox.TabIndex = 19;
            this.ExportTextFieldReplacementTextBox.Text = ".";
            this.ExportTextFieldReplacementTextBox.TextChanged += new System.EventHandler(this.ExportTextFieldReplacementTextBox_TextChanged);
            // 
            // ExportNumericalFieldReplacementInfoTextBox
            // 
            this.ExportNumericalFieldReplacementInfoTextBox.Location = new System.Drawing.Point(42, 44);
            this.ExportNumericalFieldReplacementInfoTextBox.Name = "ExportNumericalFieldReplacementInfoTextBox";
            this.ExportNumericalFieldReplacementInfoTextBox.ReadOnly = true;
            this.ExportNumericalFieldReplacementInfoTextBox.Size = new System.Drawing.Size(172, 20);
            this.ExportNumericalFieldReplacementInfoTextBox.TabIndex = 18;
            this.toolTip1.SetToolTip(this.ExportNumericalFieldReplacementInfoTextBox, "Lists characters used as replacement string.");
        }
    }
}
