namespace SmartImport.Forms
{
    public partial class ImportForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // TransMPEXRB
            // 
            this.TransMPEXRB.TabIndex = 2;
            this.TransMPEXRB.Text = "MPEX";
            this.TransMPEXRB.UseVisualStyleBackColor = true;
            this.TransMPEXRB.Visible = false;
            this.TransMPEXRB.CheckedChanged += new System.EventHandler(this.TransMPEXRB_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 15);
            this.label6.TabIndex = 1;
            this.label6.Text = "Transformation of coordinates:";
            // 
            // rotationLabel
            // 
            this.rotationLabel.AutoSize = true;
            this.rotationLabel.Location = new System.Drawing.Point(13, 62);
            this.rotationLabel.Name = "rotationLabel";
            this.rotationLabel.Size = new System.Drawing.Size(163, 13);
            this.rotationLabel.TabIndex = 67;
            this.rotationLabel.Text = "Rotation around axes in degrees:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(203, 62);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 13);
            this.label33.TabIndex = 70;
            this.label33.Text = "X axis:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(454, 62);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(38, 13);
            this.label34.TabIndex = 68;
            this.label34.Text = "Z axis:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(328, 62);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(38, 13);
            this.label32.TabIndex = 69;
            this.label32.Text = "Y axis:";
            // 
            // logTabPage
            // 
            this.logTabPage.Controls.Add(this.button4);
            this.logTabPage.Controls.Add(this.ReportButton);
            this.logTabPage.Controls.Add(this.cbDuplicate);
            this.logTabPage.Controls.Add(this.btnSimulate);
            this.logTabPage.Controls.Add(this.btnTestSWI);
            this.logTabPage.Controls.Add(this.txtLog);
            this.logTabPage.Controls.Add(this.button6);
            this.logTabPage.Location = new System.Drawing.Point(4, 22);
            this.logTabPage.Name = "logTabPage";
            this.logTabPage.Size = new System.Drawing.Size(1025, 233);
            this.logTabPage.TabIndex = 4;
            this.logTabPage.Text = "Log and Test";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(892, 165);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(88, 23);
            this.button4.TabIndex = 26;
            this.button4.Text = "Connection";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // ReportButton
            // 
            this.ReportButton.Location = new System.Drawing.Point(8, 208);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.Size = new System.Drawing.Size(75, 23);
            this.ReportButton.TabIndex = 25;
            this.ReportButton.Text = "PDF Report";
            this.ReportButton.UseVisualStyleBackColor = true;
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // cbDuplicate
            // 
            this.cbDuplicate.Checked = true;
            this.cbDuplicate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDuplicate.Location = new System.Drawing.Point(900, 80);
            this.cbDuplicate.Name = "cbDuplicate";
            this.cbDuplicate.Size = new System.Drawing.Size(80, 32);
            this.cbDuplicate.TabIndex = 4;
            this.cbDuplicate.Text = "Check for duplicates";
            // 
            // btnSimulate
            // 
            this.btnSimulate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSimulate.Location = new System.Drawing.Point(892, 47);
            this.btnSimulate.Name = "btnSimulate";
            this.btnSimulate.Size = new System.Drawing.Size(88, 24);
            this.btnSimulate.TabIndex = 3;
            this.btnSimulate.Text = "Check import";
            this.btnSimulate.Click += new System.EventHandler(this.btnSimulate_Click);
            // 
            // btnTestSWI
            // 
            this.btnTestSWI.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTestSWI.Location = new System.Drawing.Point(892, 14);
            this.btnTestSWI.Name = "btnTestSWI";
            this.btnTestSWI.Size = new System.Drawing.Size(88, 24);
            this.btnTestSWI.TabIndex = 1;
            this.btnTestSWI.Text = "Test SWI";
            this.btnTestSWI.Click += new System.EventHandler(this.btnTestSWI_Click);
            // 
            // txtLog
            // 
            this.txtLog.BackColor = System.Drawing.SystemColors.Info;
            this.txtLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLog.Location = new System.Drawing.Point(8, 8);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(863, 194);
            this.txtLog.TabIndex = 0;
            this.txtLog.WordWrap = false;
            // 
            // button6
            // 
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button6.Location = new System.Drawing.Point(892, 125);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(88, 24);
            this.button6.TabIndex = 24;
            this.button6.Text = "DB integrity";
            this.button6.Visible = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // deductTabPage
            // 
            this.deductTabPage.BackColor = System.Drawing.Color.PapayaWhip;
            this.deductTabPage.Controls.Add(this.deductItemNo);
            this.deductTabPage.Controls.Add(this.deductDescription);
            this.deductTabPage.Controls.Add(this.label38);
            this.deductTabPage.Controls.Add(this.label37);
            this.deductTabPage.Controls.Add(this.label36);
            this.deductTabPage.Controls.Add(this.deductWgtGrp);
            this.deductTabPage.Controls.Add(this.deductEnable);
            this.deductTabPage.Location = new System.Drawing.Point(4, 22);
            this.deductTabPage.Name = "deductTabPage";
            this.deductTabPage.Size = new System.Drawing.Size(1025, 233);
            this.deductTabPage.TabIndex = 7;
            this.deductTabPage.Text = "Deduction";
            // 
            // deductItemNo
            // 
            this.deductItemNo.Location = new System.Drawing.Point(706, 79);
            this.deductItemNo.Name = "deductItemNo";
            this.deductItemNo.Size = new System.Drawing.Size(100, 20);
            this.deductItemNo.TabIndex = 6;
            this.deductItemNo.Text = "-1";
            // 
            // deductDescription
            // 
            this.deductDescription.Location = new System.Drawing.Point(451, 79);
            this.deductDescription.Name = "deductDescription";
            this.deductDescription.Size = new System.Drawing.Size(158, 20);
            this.deductDescription.TabIndex = 4;
            this.deductDescription.Text = "Deducted";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(650, 82);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(44, 13);
            this.label38.TabIndex = 5;
            this.label38.Text = "ItemNo:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(369, 82);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(63, 13);
            this.label37.TabIndex = 3;
            this.label37.Text = "Description:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(16, 82);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(142, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "Insert item into weight group:";
            // 
            // deductWgtGrp
            // 
            this.deductWgtGrp.FormattingEnabled = true;
            this.deductWgtGrp.Location = new System.Drawing.Point(181, 79);
            this.deductWgtGrp.Name = "deductWgtGrp";
            this.deductWgtGrp.Size = new System.Drawing.Size(142, 21);
            this.deductWgtGrp.TabIndex = 1;
            // 
            // deductEnable
            // 
            this.deductEnable.AutoSize = true;
            this.deductEnable.Location = new System.Drawing.Point(19, 29);
            this.deductEnable.Name = "deductEnable";
            this.deductEnable.Size = new System.Drawing.Size(485, 17);
            this.deductEnable.TabIndex = 0;
            this.deductEnable.Text = "Insert item with negative weight to keep total weight and center of gravity uncha" +
    "nged after import.";
            this.deductEnable.UseVisualStyleBackColor = true;
            this.deductEnable.CheckedChanged += new System.EventHandler(this.deductEnable_CheckedChanged);
            // 
            // importProjectTabPage
            // 
            this.importProjectTabPage.BackColor = System.Drawing.Color.NavajoWhite;
            this.importProjectTabPage.Controls.Add(this.projectImportProgressBar);
            this.importProjectTabPage.Controls.Add(this.projectImportBatchBar);
            this.importProjectTabPage.Controls.Add(this.RollbackProjectImport);
            this.importProjectTabPage.Controls.Add(this.projectImportBatchLabel);
            this.importProjectTabPage.Controls.Add(this.projectImportLabel);
            this.importProjectTabPage.Controls.Add(this.batchImportIP);
            this.importProjectTabPage.Controls.Add(this.button5);
            this.importProjectTabPage.Controls.Add(this.label45);
            this.importProjectTabPage.Controls.Add(this.xmlProjectFile);
            this.importProjectTabPage.Controls.Add(this.label44);
            this.importProjectTabPage.Controls.Add(this.ownProjectNameIP);
            this.importProjectTabPage.Controls.Add(this.projectDeleteButton);
            this.importProjectTabPage.Controls.Add(this.importProjectIP);
            this.importProjectTabPage.Location = new System.Drawing.Point(4, 22);
            this.importProjectTabPage.Name = "importProjectTabPage";
            this.importProjectTabPage.Size = new System.Drawing.Size(1025, 233);
            this.importProjectTabPage.TabIndex = 6;
            this.importProjectTabPage.Text = "Project Import";
            // 
            // projectImportProgressBar
            // 
            this.projectImportProgressBar.Location = new System.Drawing.Point(136, 96);
            this.projectImportProgressBar.Name = "projectImportProgressBar";
            this.projectImportProgressBar.Size = new System.Drawing.Size(655, 23);
            this.projectImportProgressBar.TabIndex = 21;
            // 
            // projectImportBatchBar
            // 
            this.projectImportBatchBar.Location = new System.Drawing.Point(136, 78);
            this.projectImportBatchBar.Name = "projectImportBatchBar";
            this.projectImportBatchBar.Size = new System.Drawing.Size(655, 20);
            this.projectImportBatchBar.TabIndex = 20;
            // 
            // RollbackProjectImport
            // 
            this.RollbackProjectImport.Location = new System.Drawing.Point(528, 130);
            this.RollbackProjectImport.Name = "RollbackProjectImport";
            this.RollbackProjectImport.Size = new System.Drawing.Size(263, 40);
            this.RollbackProjectImport.TabIndex = 19;
            this.RollbackProjectImport.Text = "Abort project import and roll back database";
            this.RollbackProjectImport.UseVisualStyleBackColor = true;
            this.RollbackProjectImport.Visible = false;
            this.RollbackProjectImport.Click += new System.EventHandler(this.RollbackProjectImport_Click);
            // 
            // projectImportBatchLabel
            // 
            this.projectImportBatchLabel.AutoSize = true;
            this.projectImportBatchLabel.Location = new System.Drawing.Point(13, 86);
            this.projectImportBatchLabel.Name = "projectImportBatchLabel";
            this.projectImportBatchLabel.Size = new System.Drawing.Size(0, 13);
            this.projectImportBatchLabel.TabIndex = 18;
            // 
            // projectImportLabel
            // 
            this.projectImportLabel.AutoSize = true;
            this.projectImportLabel.Location = new System.Drawing.Point(13, 106);
            this.projectImportLabel.Name = "projectImportLabel";
            this.projectImportLabel.Size = new System.Drawing.Size(0, 13);
            this.projectImportLabel.TabIndex = 17;
            // 
            // batchImportIP
            // 
            this.batchImportIP.AutoSize = true;
            this.batchImportIP.Location = new System.Drawing.Point(663, 21);
            this.batchImportIP.Name = "batchImportIP";
            this.batchImportIP.Size = new System.Drawing.Size(173, 17);
            this.batchImportIP.TabIndex = 16;
            this.batchImportIP.Text = "Batch Import (for large projects)";
            this.batchImportIP.UseVisualStyleBackColor = true;
            this.batchImportIP.CheckedChanged += new System.EventHandler(this.batchImportIP_CheckedChanged);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(508, 17);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 15;
            this.button5.Text = "Browse";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 19);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(84, 13);
            this.label45.TabIndex = 14;
            this.label45.Text = "XML Project file:";
            // 
            // xmlProjectFile
            // 
            this.xmlProjectFile.Location = new System.Drawing.Point(136, 19);
            this.xmlProjectFile.Name = "xmlProjectFile";
            this.xmlProjectFile.Size = new System.Drawing.Size(352, 20);
            this.xmlProjectFile.TabIndex = 13;
            this.xmlProjectFile.TextChanged += new System.EventHandler(this.xmlProjectFile_TextChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(11, 51);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(99, 13);
            this.label44.TabIndex = 12;
            this.label44.Text = "New Project Name:";
            // 
            // ownProjectNameIP
            // 
            this.ownProjectNameIP.Location = new System.Drawing.Point(136, 48);
            this.ownProjectNameIP.Name = "ownProjectNameIP";
            this.ownProjectNameIP.Size = new System.Drawing.Size(191, 20);
            this.ownProjectNameIP.TabIndex = 4;
            this.ownProjectNameIP.TextChanged += new System.EventHandler(this.ownProjectNameIP_TextChanged);
            // 
            // projectDeleteButton
            // 
            this.projectDeleteButton.Location = new System.Drawing.Point(363, 48);
            this.projectDeleteButton.Name = "projectDeleteButton";
            this.projectDeleteButton.Size = new System.Drawing.Size(182, 23);
            this.projectDeleteButton.TabIndex = 7;
            this.projectDeleteButton.Text = "Delete project from ShipWeight";
            this.projectDeleteButton.UseVisualStyleBackColor = true;
            this.projectDeleteButton.Visible = false;
            this.projectDeleteButton.Click += new System.EventHandler(this.projectDeleteButton_Click);
            // 
            // importProjectIP
            // 
            this.importProjectIP.Location = new System.Drawing.Point(136, 130);
            this.importProjectIP.Name = "importProjectIP";
            this.importProjectIP.Size = new System.Drawing.Size(193, 40);
            this.importProjectIP.TabIndex = 5;
            this.importProjectIP.Text = "Import Project to ShipWeight";
            this.importProjectIP.UseVisualStyleBackColor = true;
            this.importProjectIP.Click += new System.EventHandler(this.importProjectIP_Click);
            // 
            // shipConstructorImportPage
            // 
            this.shipConstructorImportPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(165)))), ((int)(((byte)(180)))));
            this.shipConstructorImportPage.Controls.Add(this.allowImportIntoNonLeafSwbsGroupsCheckBox);
            this.shipConstructorImportPage.Controls.Add(this.TSVDeleteBrowse);
            this.shipConstructorImportPage.Controls.Add(this.TSVImportBrowse);
            this.shipConstructorImportPage.Controls.Add(this.TSVFilterTextBox);
            this.shipConstructorImportPage.Controls.Add(this.TSVFilterCheckBox);
            this.shipConstructorImportPage.Controls.Add(this.groupBox11);
            this.shipConstructorImportPage.Controls.Add(this.TSVDeletedItemsTextBox);
            this.shipConstructorImportPage.Controls.Add(this.TSVImportFileTextBox);
            this.shipConstructorImportPage.Controls.Add(this.label60);
            this.shipConstructorImportPage.Controls.Add(this.label59);
            this.shipConstructorImportPage.Location = new System.Drawing.Point(4, 22);
            this.shipConstructorImportPage.Name = "shipConstructorImportPage";
            this.shipConstructorImportPage.Size = new System.Drawing.Size(1025, 233);
            this.shipConstructorImportPage.TabIndex = 8;
            this.shipConstructorImportPage.Text = "ShipConstructor Import";
            // 
            // allowImportIntoNonLeafSwbsGroupsCheckBox
            // 
            this.allowImportIntoNonLeafSwbsGroupsCheckBox.AutoSize = true;
            this.allowImportIntoNonLeafSwbsGroupsCheckBox.Location = new System.Drawing.Point(26, 117);
            this.allowImportIntoNonLeafSwbsGroupsCheckBox.Name = "allowImportIntoNonLeafSwbsGroupsCheckBox";
            this.allowImportIntoNonLeafSwbsGroupsCheckBox.Size = new System.Drawing.Size(257, 17);
            this.allowImportIntoNonLeafSwbsGroupsCheckBox.TabIndex = 9;
            this.allowImportIntoNonLeafSwbsGroupsCheckBox.Text = "Allow import into swbs weight groups ending in \'0\'";
            this.toolTip1.SetToolTip(this.allowImportIntoNonLeafSwbsGroupsCheckBox, "Check this if you want to allow items to be directly imported into weight groups " +
        "containing other weightgroups");
            this.allowImportIntoNonLeafSwbsGroupsCheckBox.UseVisualStyleBackColor = true;
            this.allowImportIntoNonLeafSwbsGroupsCheckBox.CheckedChanged += new System.EventHandler(this.allowImportIntoNonLeafSwbsGroupsCheckBox_CheckedChanged);
            // 
            // TSVDeleteBrowse
            // 
            this.TSVDeleteBrowse.Location = new System.Drawing.Point(664, 78);
            this.TSVDeleteBrowse.Name = "TSVDeleteBrowse";
            this.TSVDeleteBrowse.Size = new System.Drawing.Size(75, 23);
            this.TSVDeleteBrowse.TabIndex = 8;
            this.TSVDeleteBrowse.Text = "Browse";
            this.TSVDeleteBrowse.UseVisualStyleBackColor = true;
            this.TSVDeleteBrowse.Click += new System.EventHandler(this.TSVDeleteBrowse_Click);
            // 
            // TSVImportBrowse
            // 
            this.TSVImportBrowse.Location = new System.Drawing.Point(664, 41);
            this.TSVImportBrowse.Name = "TSVImportBrowse";
            this.TSVImportBrowse.Size = new System.Drawing.Size(75, 23);
            this.TSVImportBrowse.TabIndex = 7;
            this.TSVImportBrowse.Text = "Browse";
            this.TSVImportBrowse.UseVisualStyleBackColor = true;
            this.TSVImportBrowse.Click += new System.EventHandler(this.TSVImportBrowse_Click);
            // 
            // TSVFilterTextBox
            // 
            this.TSVFilterTextBox.Location = new System.Drawing.Point(126, 149);
            this.TSVFilterTextBox.Name = "TSVFilterTextBox";
            this.TSVFilterTextBox.Size = new System.Drawing.Size(532, 20);
            this.TSVFilterTextBox.TabIndex = 6;
            this.TSVFilterTextBox.Visible = false;
            // 
            // TSVFilterCheckBox
            // 
            this.TSVFilterCheckBox.AutoSize = true;
            this.TSVFilterCheckBox.Location = new System.Drawing.Point(26, 151);
            this.TSVFilterCheckBox.Name = "TSVFilterCheckBox";
            this.TSVFilterCheckBox.Size = new System.Drawing.Size(51, 17);
            this.TSVFilterCheckBox.TabIndex = 5;
            this.TSVFilterCheckBox.Text = "Filter:";
            this.TSVFilterCheckBox.UseVisualStyleBackColor = true;
            this.TSVFilterCheckBox.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.TSVMaxZTextBox);
            this.groupBox11.Controls.Add(this.TSVMinZTextBox);
            this.groupBox11.Controls.Add(this.TSVMaxYTextBox);
            this.groupBox11.Controls.Add(this.TSVMinYTextBox);
            this.groupBox11.Controls.Add(this.TSVMaxXTextBox);
            this.groupBox11.Controls.Add(this.TSVMinXTextBox);
            this.groupBox11.Controls.Add(this.label65);
            this.groupBox11.Controls.Add(this.label64);
            this.groupBox11.Controls.Add(this.label63);
            this.groupBox11.Controls.Add(this.label62);
            this.groupBox11.Controls.Add(this.label61);
            this.groupBox11.Location = new System.Drawing.Point(762, 35);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(244, 129);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "CG bounds";
            // 
            // TSVMaxZTextBox
            // 
            this.TSVMaxZTextBox.Location = new System.Drawing.Point(157, 93);
            this.TSVMaxZTextBox.Name = "TSVMaxZTextBox";
            this.TSVMaxZTextBox.Size = new System.Drawing.Size(70, 20);
            this.TSVMaxZTextBox.TabIndex = 10;
            this.TSVMaxZTextBox.TextChanged += new System.EventHandler(this.TSVMaxZTextBox_TextChanged);
            // 
            // TSVMinZTextBox
            // 
            this.TSVMinZTextBox.Location = new System.Drawing.Point(52, 93);
            this.TSVMinZTextBox.Name = "TSVMinZTextBox";
            this.TSVMinZTextBox.Size = new System.Drawing.Size(70, 20);
            this.TSVMinZTextBox.TabIndex = 9;
            this.TSVMinZTextBox.TextChanged += new System.EventHandler(this.TSVMinZTextBox_TextChanged);
            // 
            // TSVMaxYTextBox
            // 
            this.TSVMaxYTextBox.Location = new System.Drawing.Point(157, 68);
            this.TSVMaxYTextBox.Name = "TSVMaxYTextBox";
            this.TSVMaxYTextBox.Size = new System.Drawing.Size(70, 20);
            this.TSVMaxYTextBox.TabIndex = 8;
            this.TSVMaxYTextBox.TextChanged += new System.EventHandler(this.TSVMaxYTextBox_TextChanged);
            // 
            // TSVMinYTextBox
            // 
            this.TSVMinYTextBox.Location = new System.Drawing.Point(52, 68);
            this.TSVMinYTextBox.Name = "TSVMinYTextBox";
            this.TSVMinYTextBox.Size = new System.Drawing.Size(70, 20);
            this.TSVMinYTextBox.TabIndex = 7;
            this.TSVMinYTextBox.TextChanged += new System.EventHandler(this.TSVMinYTextBox_TextChanged);
            // 
            // TSVMaxXTextBox
            // 
            this.TSVMaxXTextBox.Location = new System.Drawing.Point(157, 44);
            this.TSVMaxXTextBox.Name = "TSVMaxXTextBox";
            this.TSVMaxXTextBox.Size = new System.Drawing.Size(70, 20);
            this.TSVMaxXTextBox.TabIndex = 6;
            this.TSVMaxXTextBox.TextChanged += new System.EventHandler(this.TSVMaxXTextBox_TextChanged);
            // 
            // TSVMinXTextBox
            // 
            this.TSVMinXTextBox.Location = new System.Drawing.Point(52, 44);
            this.TSVMinXTextBox.Name = "TSVMinXTextBox";
            this.TSVMinXTextBox.Size = new System.Drawing.Size(70, 20);
            this.TSVMinXTextBox.TabIndex = 5;
            this.TSVMinXTextBox.TextChanged += new System.EventHandler(this.TSVMinXTextBox_TextChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(165, 22);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(51, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "Maximum";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(62, 22);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(48, 13);
            this.label64.TabIndex = 3;
            this.label64.Text = "Minimum";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(17, 97);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(17, 13);
            this.label63.TabIndex = 2;
            this.label63.Text = "Z:";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(17, 71);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(17, 13);
            this.label62.TabIndex = 1;
            this.label62.Text = "Y:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(17, 47);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(17, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "X:";
            // 
            // TSVDeletedItemsTextBox
            // 
            this.TSVDeletedItemsTextBox.Location = new System.Drawing.Point(126, 80);
            this.TSVDeletedItemsTextBox.Name = "TSVDeletedItemsTextBox";
            this.TSVDeletedItemsTextBox.Size = new System.Drawing.Size(532, 20);
            this.TSVDeletedItemsTextBox.TabIndex = 3;
            // 
            // TSVImportFileTextBox
            // 
            this.TSVImportFileTextBox.Location = new System.Drawing.Point(126, 43);
            this.TSVImportFileTextBox.Name = "TSVImportFileTextBox";
            this.TSVImportFileTextBox.Size = new System.Drawing.Size(532, 20);
            this.TSVImportFileTextBox.TabIndex = 2;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(21, 83);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(96, 13);
            this.label60.TabIndex = 1;
            this.label60.Text = "TSV deleted items:";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(21, 46);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(78, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "TSV import file:";
            // 
            // creoImportPage
            // 
            this.creoImportPage.BackColor = System.Drawing.Color.Navy;
            this.creoImportPage.Controls.Add(this.creoAssemblyHierarchyFileBrowseButton);
            this.creoImportPage.Controls.Add(this.creoAssemblyHierarchyFileTextBox);
            this.creoImportPage.Controls.Add(this.creoImportFromAssemblyHierarchyCheckBox);
            this.creoImportPage.Controls.Add(this.label82);
            this.creoImportPage.Controls.Add(this.creoAssemblyCodeFieldComboBox);
            this.creoImportPage.Controls.Add(this.creoSqlScriptGroupBox);
            this.creoImportPage.Controls.Add(this.label71);
            this.creoImportPage.Controls.Add(this.creoImportFileBrowseButton);
            this.creoImportPage.Controls.Add(this.creoImportFileTextBox);
            this.creoImportPage.Controls.Add(this.label70);
            this.creoImportPage.Controls.Add(this.creosubAssembliesToImportDirectlyGroupFilterComboBox);
            this.creoImportPage.Controls.Add(this.label66);
            this.creoImportPage.Controls.Add(this.label69);
            this.creoImportPage.Controls.Add(this.previewCreoImportCheckBox);
            this.creoImportPage.Controls.Add(this.creoPartsToSkipTextBox);
            this.creoImportPage.Controls.Add(this.creoGroupComboBox);
            this.creoImportPage.Controls.Add(this.label68);
            this.creoImportPage.Controls.Add(this.ImporItemsInSelectedCreoGroupRadioButton);
            this.creoImportPage.Controls.Add(this.creoSubAssembliesToImportDirectlyTextBox);
            this.creoImportPage.Controls.Add(this.ImportAllItemsIntoSelectedCreoGroupRadioButton);
            this.creoImportPage.Location = new System.Drawing.Point(4, 22);
            this.creoImportPage.Name = "creoImportPage";
            this.creoImportPage.Size = new System.Drawing.Size(1025, 233);
            this.creoImportPage.TabIndex = 9;
            this.creoImportPage.Text = "Creo Import";
            // 
            // creoAssemblyHierarchyFileBrowseButton
            // 
            this.creoAssemblyHierarchyFileBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.creoAssemblyHierarchyFileBrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.creoAssemblyHierarchyFileBrowseButton.Location = new System.Drawing.Point(565, 31);
            this.creoAssemblyHierarchyFileBrowseButton.Name = "creoAssemblyHierarchyFileBrowseButton";
            this.creoAssemblyHierarchyFileBrowseButton.Size = new System.Drawing.Size(72, 21);
            this.creoAssemblyHierarchyFileBrowseButton.TabIndex = 52;
            this.creoAssemblyHierarchyFileBrowseButton.TabStop = false;
            this.creoAssemblyHierarchyFileBrowseButton.Text = "Browse...";
            this.creoAssemblyHierarchyFileBrowseButton.Click += new System.EventHandler(this.creoAssemblyHierarchyFileBrowseButton_Click);
            // 
            // creoAssemblyHierarchyFileTextBox
            // 
            this.creoAssemblyHierarchyFileTextBox.Location = new System.Drawing.Point(482, 32);
            this.creoAssemblyHierarchyFileTextBox.Name = "creoAssemblyHierarchyFileTextBox";
            this.creoAssemblyHierarchyFileTextBox.Size = new System.Drawing.Size(461, 20);
            this.creoAssemblyHierarchyFileTextBox.TabIndex = 51;
            this.creoAssemblyHierarchyFileTextBox.TabStop = false;
            // 
            // creoImportFromAssemblyHierarchyCheckBox
            // 
            this.creoImportFromAssemblyHierarchyCheckBox.AutoSize = true;
            this.creoImportFromAssemblyHierarchyCheckBox.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.creoImportFromAssemblyHierarchyCheckBox.Location = new System.Drawing.Point(273, 31);
            this.creoImportFromAssemblyHierarchyCheckBox.Name = "creoImportFromAssemblyHierarchyCheckBox";
            this.creoImportFromAssemblyHierarchyCheckBox.Size = new System.Drawing.Size(200, 17);
            this.creoImportFromAssemblyHierarchyCheckBox.TabIndex = 50;
            this.creoImportFromAssemblyHierarchyCheckBox.Text = "Combine with assembly hierarchy file:";
            this.toolTip1.SetToolTip(this.creoImportFromAssemblyHierarchyCheckBox, "Assemblies with the value \"PARAMETERS\" in the column \"PRO_MP_SOURCE\" will be impo" +
        "rted directly.");
            this.creoImportFromAssemblyHierarchyCheckBox.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label82.Location = new System.Drawing.Point(16, 205);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(103, 13);
            this.label82.TabIndex = 49;
            this.label82.Text = "Assembly code field:";
            this.toolTip1.SetToolTip(this.label82, "The assembly of an imported part will be written to this field.");
            // 
            // creoAssemblyCodeFieldComboBox
            // 
            this.creoAssemblyCodeFieldComboBox.FormattingEnabled = true;
            this.creoAssemblyCodeFieldComboBox.Location = new System.Drawing.Point(132, 201);
            this.creoAssemblyCodeFieldComboBox.Name = "creoAssemblyCodeFieldComboBox";
            this.creoAssemblyCodeFieldComboBox.Size = new System.Drawing.Size(212, 21);
            this.creoAssemblyCodeFieldComboBox.TabIndex = 48;
            this.creoAssemblyCodeFieldComboBox.TextChanged += new System.EventHandler(this.creoAssemblyCodeFieldComboBox_TextChanged);
            // 
            // creoSqlScriptGroupBox
            // 
            this.creoSqlScriptGroupBox.Controls.Add(this.creoMoveDuplicatesToTempCheckBox);
            this.creoSqlScriptGroupBox.Controls.Add(this.groupBox12);
            this.creoSqlScriptGroupBox.Controls.Add(this.creoMaxZTextBox);
            this.creoSqlScriptGroupBox.Controls.Add(this.creoMaxXTextBox);
            this.creoSqlScriptGroupBox.Controls.Add(this.creoMaxYTextBox);
            this.creoSqlScriptGroupBox.Controls.Add(this.creoMaxWeightTextBox);
            this.creoSqlScriptGroupBox.Controls.Add(this.label76);
            this.creoSqlScriptGroupBox.Controls.Add(this.label75);
            this.creoSqlScriptGroupBox.Controls.Add(this.label74);
            this.creoSqlScriptGroupBox.Controls.Add(this.label73);
            this.creoSqlScriptGroupBox.Controls.Add(this.scriptStatusTextBox);
            this.creoSqlScriptGroupBox.Controls.Add(this.creoRunSqlLScriptButton);
            this.creoSqlScriptGroupBox.Controls.Add(this.label72);
            this.creoSqlScriptGroupBox.Controls.Add(this.creoSqlScriptTextBox);
            this.creoSqlScriptGroupBox.Controls.Add(this.creoSqlScriptFileBrowseButton);
            this.creoSqlScriptGroupBox.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.creoSqlScriptGroupBox.Location = new System.Drawing.Point(482, 69);
            this.creoSqlScriptGroupBox.Name = "creoSqlScriptGroupBox";
            this.creoSqlScriptGroupBox.Size = new System.Drawing.Size(533, 156);
            this.creoSqlScriptGroupBox.TabIndex = 47;
            this.creoSqlScriptGroupBox.TabStop = false;
            this.creoSqlScriptGroupBox.Text = "Filter items";
            // 
            // creoMoveDuplicatesToTempCheckBox
            // 
            this.creoMoveDuplicatesToTempCheckBox.AutoSize = true;
            this.creoMoveDuplicatesToTempCheckBox.Location = new System.Drawing.Point(258, 112);
            this.creoMoveDuplicatesToTempCheckBox.Name = "creoMoveDuplicatesToTempCheckBox";
            this.creoMoveDuplicatesToTempCheckBox.Size = new System.Drawing.Size(212, 17);
            this.creoMoveDuplicatesToTempCheckBox.TabIndex = 59;
            this.creoMoveDuplicatesToTempCheckBox.Text = "Move duplicate items to \'temp\' wgt. grp.";
            this.creoMoveDuplicatesToTempCheckBox.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.creoMoveDuplicatesToTempCheckBox, "Items are duplicates when they have the same description and center of gravity.");
            this.creoMoveDuplicatesToTempCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label81);
            this.groupBox12.Controls.Add(this.label80);
            this.groupBox12.Controls.Add(this.creoDensityMaxTextBox);
            this.groupBox12.Controls.Add(this.label79);
            this.groupBox12.Controls.Add(this.label78);
            this.groupBox12.Controls.Add(this.creoDensityMinTextBox);
            this.groupBox12.Controls.Add(this.label77);
            this.groupBox12.ForeColor = System.Drawing.SystemColors.Control;
            this.groupBox12.Location = new System.Drawing.Point(249, 7);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(278, 93);
            this.groupBox12.TabIndex = 58;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Density";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label81.Location = new System.Drawing.Point(6, 72);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(259, 13);
            this.label81.TabIndex = 6;
            this.label81.Text = "Items outside interval will be moved to \'temp\' wgt. grp.";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(208, 51);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(44, 13);
            this.label80.TabIndex = 5;
            this.label80.Text = "kg/m^3";
            // 
            // creoDensityMaxTextBox
            // 
            this.creoDensityMaxTextBox.Location = new System.Drawing.Point(123, 46);
            this.creoDensityMaxTextBox.Name = "creoDensityMaxTextBox";
            this.creoDensityMaxTextBox.Size = new System.Drawing.Size(79, 20);
            this.creoDensityMaxTextBox.TabIndex = 4;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 49);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(103, 13);
            this.label79.TabIndex = 3;
            this.label79.Text = "Should be less than:";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(208, 25);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(44, 13);
            this.label78.TabIndex = 2;
            this.label78.Text = "kg/m^3";
            // 
            // creoDensityMinTextBox
            // 
            this.creoDensityMinTextBox.Location = new System.Drawing.Point(123, 21);
            this.creoDensityMinTextBox.Name = "creoDensityMinTextBox";
            this.creoDensityMinTextBox.Size = new System.Drawing.Size(79, 20);
            this.creoDensityMinTextBox.TabIndex = 1;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 23);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(111, 13);
            this.label77.TabIndex = 0;
            this.label77.Text = "Should be larger than:";
            // 
            // creoMaxZTextBox
            // 
            this.creoMaxZTextBox.Location = new System.Drawing.Point(133, 104);
            this.creoMaxZTextBox.Name = "creoMaxZTextBox";
            this.creoMaxZTextBox.Size = new System.Drawing.Size(102, 20);
            this.creoMaxZTextBox.TabIndex = 57;
            this.creoMaxZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // creoMaxXTextBox
            // 
            this.creoMaxXTextBox.Location = new System.Drawing.Point(133, 50);
            this.creoMaxXTextBox.Name = "creoMaxXTextBox";
            this.creoMaxXTextBox.Size = new System.Drawing.Size(102, 20);
            this.creoMaxXTextBox.TabIndex = 55;
            this.creoMaxXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // creoMaxYTextBox
            // 
            this.creoMaxYTextBox.Location = new System.Drawing.Point(133, 77);
            this.creoMaxYTextBox.Name = "creoMaxYTextBox";
            this.creoMaxYTextBox.Size = new System.Drawing.Size(102, 20);
            this.creoMaxYTextBox.TabIndex = 56;
            this.creoMaxYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // creoMaxWeightTextBox
            // 
            this.creoMaxWeightTextBox.Location = new System.Drawing.Point(133, 16);
            this.creoMaxWeightTextBox.Name = "creoMaxWeightTextBox";
            this.creoMaxWeightTextBox.Size = new System.Drawing.Size(102, 20);
            this.creoMaxWeightTextBox.TabIndex = 54;
            this.creoMaxWeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(13, 108);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(117, 13);
            this.label76.TabIndex = 53;
            this.label76.Text = "Max. Z-value in inches:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(13, 80);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(117, 13);
            this.label75.TabIndex = 52;
            this.label75.Text = "Max. Y-value in inches:";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(13, 52);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(117, 13);
            this.label74.TabIndex = 51;
            this.label74.Text = "Max. X-value in inches:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(13, 19);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(116, 13);
            this.label73.TabIndex = 50;
            this.label73.Text = "Max. weight in pounds:";
            // 
            // scriptStatusTextBox
            // 
            this.scriptStatusTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.scriptStatusTextBox.Location = new System.Drawing.Point(16, 141);
            this.scriptStatusTextBox.Multiline = true;
            this.scriptStatusTextBox.Name = "scriptStatusTextBox";
            this.scriptStatusTextBox.ReadOnly = true;
            this.scriptStatusTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.scriptStatusTextBox.Size = new System.Drawing.Size(534, 10);
            this.scriptStatusTextBox.TabIndex = 49;
            this.scriptStatusTextBox.Visible = false;
            // 
            // creoRunSqlLScriptButton
            // 
            this.creoRunSqlLScriptButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.creoRunSqlLScriptButton.Location = new System.Drawing.Point(19, 141);
            this.creoRunSqlLScriptButton.Name = "creoRunSqlLScriptButton";
            this.creoRunSqlLScriptButton.Size = new System.Drawing.Size(75, 10);
            this.creoRunSqlLScriptButton.TabIndex = 48;
            this.creoRunSqlLScriptButton.Text = "Run script";
            this.creoRunSqlLScriptButton.UseVisualStyleBackColor = true;
            this.creoRunSqlLScriptButton.Visible = false;
            this.creoRunSqlLScriptButton.Click += new System.EventHandler(this.creoRunSqlLScriptButton_Click);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(13, 140);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(53, 13);
            this.label72.TabIndex = 47;
            this.label72.Text = "Script file:";
            this.label72.Visible = false;
            // 
            // creoSqlScriptTextBox
            // 
            this.creoSqlScriptTextBox.Location = new System.Drawing.Point(75, 137);
            this.creoSqlScriptTextBox.Name = "creoSqlScriptTextBox";
            this.creoSqlScriptTextBox.Size = new System.Drawing.Size(364, 20);
            this.creoSqlScriptTextBox.TabIndex = 45;
            this.creoSqlScriptTextBox.Visible = false;
            // 
            // creoSqlScriptFileBrowseButton
            // 
            this.creoSqlScriptFileBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.creoSqlScriptFileBrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.creoSqlScriptFileBrowseButton.Location = new System.Drawing.Point(434, 136);
            this.creoSqlScriptFileBrowseButton.Name = "creoSqlScriptFileBrowseButton";
            this.creoSqlScriptFileBrowseButton.Size = new System.Drawing.Size(72, 21);
            this.creoSqlScriptFileBrowseButton.TabIndex = 46;
            this.creoSqlScriptFileBrowseButton.TabStop = false;
            this.creoSqlScriptFileBrowseButton.Text = "Browse...";
            this.creoSqlScriptFileBrowseButton.Visible = false;
            this.creoSqlScriptFileBrowseButton.Click += new System.EventHandler(this.creoSqlScriptFileBrowseButton_Click);
            // 
            // label71
            // 
            this.label71.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label71.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label71.Location = new System.Drawing.Point(277, 7);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(182, 21);
            this.label71.TabIndex = 44;
            this.label71.Text = "Creo mass properties file to import:";
            // 
            // creoImportFileBrowseButton
            // 
            this.creoImportFileBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.creoImportFileBrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.creoImportFileBrowseButton.Location = new System.Drawing.Point(565, 5);
            this.creoImportFileBrowseButton.Name = "creoImportFileBrowseButton";
            this.creoImportFileBrowseButton.Size = new System.Drawing.Size(72, 21);
            this.creoImportFileBrowseButton.TabIndex = 43;
            this.creoImportFileBrowseButton.TabStop = false;
            this.creoImportFileBrowseButton.Text = "Browse...";
            this.creoImportFileBrowseButton.Click += new System.EventHandler(this.creoImportFileBrowseButton_Click);
            // 
            // creoImportFileTextBox
            // 
            this.creoImportFileTextBox.Location = new System.Drawing.Point(482, 6);
            this.creoImportFileTextBox.Name = "creoImportFileTextBox";
            this.creoImportFileTextBox.Size = new System.Drawing.Size(462, 20);
            this.creoImportFileTextBox.TabIndex = 42;
            this.creoImportFileTextBox.TabStop = false;
            this.creoImportFileTextBox.TextChanged += new System.EventHandler(this.creoImportFileTextBox_TextChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label70.Location = new System.Drawing.Point(362, 109);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(74, 13);
            this.label70.TabIndex = 41;
            this.label70.Text = "For this group:";
            // 
            // creosubAssembliesToImportDirectlyGroupFilterComboBox
            // 
            this.creosubAssembliesToImportDirectlyGroupFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.creosubAssembliesToImportDirectlyGroupFilterComboBox.FormattingEnabled = true;
            this.creosubAssembliesToImportDirectlyGroupFilterComboBox.Location = new System.Drawing.Point(364, 127);
            this.creosubAssembliesToImportDirectlyGroupFilterComboBox.Name = "creosubAssembliesToImportDirectlyGroupFilterComboBox";
            this.creosubAssembliesToImportDirectlyGroupFilterComboBox.Size = new System.Drawing.Size(85, 21);
            this.creosubAssembliesToImportDirectlyGroupFilterComboBox.TabIndex = 40;
            this.creosubAssembliesToImportDirectlyGroupFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.creosubAssembliesToImportDirectlyGroupFilterComboBox_SelectedIndexChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label66.Location = new System.Drawing.Point(12, 7);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(106, 13);
            this.label66.TabIndex = 31;
            this.label66.Text = "Selected creo group:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label69.Location = new System.Drawing.Point(13, 150);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(121, 13);
            this.label69.TabIndex = 38;
            this.label69.Text = "Don\'t import these parts:";
            this.toolTip1.SetToolTip(this.label69, "Comma or space separated list of parts which should not be imported. Use * as pre" +
        "fix or suffix to denote ending with or starting with.");
            // 
            // previewCreoImportCheckBox
            // 
            this.previewCreoImportCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.previewCreoImportCheckBox.AutoSize = true;
            this.previewCreoImportCheckBox.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.previewCreoImportCheckBox.Location = new System.Drawing.Point(-104, 66);
            this.previewCreoImportCheckBox.Name = "previewCreoImportCheckBox";
            this.previewCreoImportCheckBox.Size = new System.Drawing.Size(64, 17);
            this.previewCreoImportCheckBox.TabIndex = 39;
            this.previewCreoImportCheckBox.Text = "Preview";
            this.previewCreoImportCheckBox.UseVisualStyleBackColor = true;
            this.previewCreoImportCheckBox.CheckedChanged += new System.EventHandler(this.previewCreoImportCheckBox_CheckedChanged);
            // 
            // creoPartsToSkipTextBox
            // 
            this.creoPartsToSkipTextBox.Location = new System.Drawing.Point(15, 166);
            this.creoPartsToSkipTextBox.Name = "creoPartsToSkipTextBox";
            this.creoPartsToSkipTextBox.Size = new System.Drawing.Size(329, 20);
            this.creoPartsToSkipTextBox.TabIndex = 37;
            this.toolTip1.SetToolTip(this.creoPartsToSkipTextBox, "Comma or space separated list of parts which should not be imported. Use * as pre" +
        "fix or suffix to denote ending with or starting with.");
            // 
            // creoGroupComboBox
            // 
            this.creoGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.creoGroupComboBox.FormattingEnabled = true;
            this.creoGroupComboBox.Location = new System.Drawing.Point(122, 4);
            this.creoGroupComboBox.Name = "creoGroupComboBox";
            this.creoGroupComboBox.Size = new System.Drawing.Size(105, 21);
            this.creoGroupComboBox.TabIndex = 32;
            this.creoGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.creoGroupComboBox_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label68.Location = new System.Drawing.Point(12, 111);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(162, 13);
            this.label68.TabIndex = 36;
            this.label68.Text = "Sub-assemblies to import directly:";
            this.toolTip1.SetToolTip(this.label68, "Comma or space separated list of sub-assemblies to import directly. Use * as pref" +
        "ix or suffix to denote ending with or starting with.");
            // 
            // ImporItemsInSelectedCreoGroupRadioButton
            // 
            this.ImporItemsInSelectedCreoGroupRadioButton.AutoSize = true;
            this.ImporItemsInSelectedCreoGroupRadioButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ImporItemsInSelectedCreoGroupRadioButton.Location = new System.Drawing.Point(15, 66);
            this.ImporItemsInSelectedCreoGroupRadioButton.Name = "ImporItemsInSelectedCreoGroupRadioButton";
            this.ImporItemsInSelectedCreoGroupRadioButton.Size = new System.Drawing.Size(188, 17);
            this.ImporItemsInSelectedCreoGroupRadioButton.TabIndex = 33;
            this.ImporItemsInSelectedCreoGroupRadioButton.TabStop = true;
            this.ImporItemsInSelectedCreoGroupRadioButton.Text = "Only import items in selected group";
            this.ImporItemsInSelectedCreoGroupRadioButton.UseVisualStyleBackColor = true;
            // 
            // creoSubAssembliesToImportDirectlyTextBox
            // 
            this.creoSubAssembliesToImportDirectlyTextBox.Location = new System.Drawing.Point(15, 127);
            this.creoSubAssembliesToImportDirectlyTextBox.Name = "creoSubAssembliesToImportDirectlyTextBox";
            this.creoSubAssembliesToImportDirectlyTextBox.Size = new System.Drawing.Size(329, 20);
            this.creoSubAssembliesToImportDirectlyTextBox.TabIndex = 35;
            this.toolTip1.SetToolTip(this.creoSubAssembliesToImportDirectlyTextBox, "Comma or space separated list of sub-assemblies to import directly. Use * as pref" +
        "ix or suffix to denote ending with or starting with.");
            // 
            // ImportAllItemsIntoSelectedCreoGroupRadioButton
            // 
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton.AutoSize = true;
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton.Location = new System.Drawing.Point(15, 87);
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton.Name = "ImportAllItemsIntoSelectedCreoGroupRadioButton";
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton.Size = new System.Drawing.Size(187, 17);
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton.TabIndex = 34;
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton.TabStop = true;
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton.Text = "Import all items into selected group";
            this.ImportAllItemsIntoSelectedCreoGroupRadioButton.UseVisualStyleBackColor = true;
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAdvanced.Location = new System.Drawing.Point(8, 584);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(180, 24);
            this.btnAdvanced.TabIndex = 52;
            this.btnAdvanced.Text = "Advanced >>>";
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // PosIndicators
            // 
            this.PosIndicators.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PosIndicators.BackColor = System.Drawing.Color.LightSteelBlue;
            this.PosIndicators.Controls.Add(this.txtPZ);
            this.PosIndicators.Controls.Add(this.rbPZ);
            this.PosIndicators.Controls.Add(this.txtPY);
            this.PosIndicators.Controls.Add(this.rbPY);
            this.PosIndicators.Controls.Add(this.txtPX);
            this.PosIndicators.Controls.Add(this.rbPX);
            this.PosIndicators.Controls.Add(this.rbPNone);
            this.PosIndicators.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PosIndicators.Location = new System.Drawing.Point(6, 553);
            this.PosIndicators.Name = "PosIndicators";
            this.PosIndicators.Size = new System.Drawing.Size(1270, 48);
            this.PosIndicators.TabIndex = 51;
            this.PosIndicators.TabStop = false;
            this.PosIndicators.Text = "Positive indicators";
            this.PosIndicators.Visible = false;
            // 
            // txtPZ
            // 
            this.txtPZ.Location = new System.Drawing.Point(854, 18);
            this.txtPZ.Name = "txtPZ";
            this.txtPZ.Size = new System.Drawing.Size(24, 20);
            this.txtPZ.TabIndex = 6;
            this.txtPZ.Text = "A";
            // 
            // rbPZ
            // 
            this.rbPZ.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbPZ.Location = new System.Drawing.Point(701, 16);
            this.rbPZ.Name = "rbPZ";
            this.rbPZ.Size = new System.Drawing.Size(147, 24);
            this.rbPZ.TabIndex = 5;
            this.rbPZ.Text = "Pos. Z-dir. indicator:";
            // 
            // txtPY
            // 
            this.txtPY.Location = new System.Drawing.Point(592, 18);
            this.txtPY.Name = "txtPY";
            this.txtPY.Size = new System.Drawing.Size(24, 20);
            this.txtPY.TabIndex = 4;
            this.txtPY.Text = "P";
            // 
            // rbPY
            // 
            this.rbPY.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbPY.Location = new System.Drawing.Point(444, 16);
            this.rbPY.Name = "rbPY";
            this.rbPY.Size = new System.Drawing.Size(140, 24);
            this.rbPY.TabIndex = 3;
            this.rbPY.Text = "Pos. Y-dir. indicator:";
            // 
            // txtPX
            // 
            this.txtPX.Location = new System.Drawing.Point(317, 18);
            this.txtPX.Name = "txtPX";
            this.txtPX.Size = new System.Drawing.Size(24, 20);
            this.txtPX.TabIndex = 2;
            this.txtPX.Text = "A";
            // 
            // rbPX
            // 
            this.rbPX.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbPX.Location = new System.Drawing.Point(166, 16);
            this.rbPX.Name = "rbPX";
            this.rbPX.Size = new System.Drawing.Size(141, 24);
            this.rbPX.TabIndex = 1;
            this.rbPX.Text = "Pos. X-dir. indicator:";
            // 
            // rbPNone
            // 
            this.rbPNone.Checked = true;
            this.rbPNone.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbPNone.Location = new System.Drawing.Point(16, 16);
            this.rbPNone.Name = "rbPNone";
            this.rbPNone.Size = new System.Drawing.Size(72, 24);
            this.rbPNone.TabIndex = 0;
            this.rbPNone.TabStop = true;
            this.rbPNone.Text = "None";
            // 
            // gbEditDef
            // 
            this.gbEditDef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbEditDef.Controls.Add(this.flArrowLabel);
            this.gbEditDef.Controls.Add(this.flStartLabel);
            this.gbEditDef.Controls.Add(this.linkCreoLabel);
            this.gbEditDef.Controls.Add(this.linkCreoField);
            this.gbEditDef.Controls.Add(this.linkFieldType);
            this.gbEditDef.Controls.Add(this.linkTypeLabel);
            this.gbEditDef.Controls.Add(this.linkFulcrumLabel);
            this.gbEditDef.Controls.Add(this.linkFulcrumField);
            this.gbEditDef.Controls.Add(this.linkMult);
            this.gbEditDef.Controls.Add(this.label10);
            this.gbEditDef.Controls.Add(this.lbCheckDB);
            this.gbEditDef.Controls.Add(this.label17);
            this.gbEditDef.Controls.Add(this.linkMaxLim);
            this.gbEditDef.Controls.Add(this.linkCheckLimits);
            this.gbEditDef.Controls.Add(this.linkMinLim);
            this.gbEditDef.Controls.Add(this.label19);
            this.gbEditDef.Controls.Add(this.btnDown);
            this.gbEditDef.Controls.Add(this.btnUp);
            this.gbEditDef.Controls.Add(this.linkFieldTitle);
            this.gbEditDef.Controls.Add(this.linkCheckDecimals);
            this.gbEditDef.Controls.Add(this.linkNumDecimals);
            this.gbEditDef.Controls.Add(this.btnEdit);
            this.gbEditDef.Controls.Add(this.btnAdd);
            this.gbEditDef.Controls.Add(this.label20);
            this.gbEditDef.Controls.Add(this.linkSWField);
            this.gbEditDef.Controls.Add(this.flEndLabel);
            this.gbEditDef.Controls.Add(this.flTextLabel);
            this.gbEditDef.Controls.Add(this.flLinkColTo);
            this.gbEditDef.Controls.Add(this.flLinkColFrom);
            this.gbEditDef.Controls.Add(this.button7);
            this.gbEditDef.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbEditDef.Location = new System.Drawing.Point(7, 614);
            this.gbEditDef.Name = "gbEditDef";
            this.gbEditDef.Size = new System.Drawing.Size(1063, 146);
            this.gbEditDef.TabIndex = 39;
            this.gbEditDef.TabStop = false;
            this.gbEditDef.Text = "Edit definition of selected line";
            // 
            // flArrowLabel
            // 
            this.flArrowLabel.Location = new System.Drawing.Point(277, 25);
            this.flArrowLabel.Name = "flArrowLabel";
            this.flArrowLabel.Size = new System.Drawing.Size(33, 21);
            this.flArrowLabel.TabIndex = 31;
            this.flArrowLabel.Text = "=>";
            // 
            // flStartLabel
            // 
            this.flStartLabel.Location = new System.Drawing.Point(105, 26);
            this.flStartLabel.Name = "flStartLabel";
            this.flStartLabel.Size = new System.Drawing.Size(33, 21);
            this.flStartLabel.TabIndex = 30;
            this.flStartLabel.Text = "start:";
            this.toolTip1.SetToolTip(this.flStartLabel, "The starting position in the flat file for data in selected field.");
            // 
            // linkCreoLabel
            // 
            this.linkCreoLabel.AutoSize = true;
            this.linkCreoLabel.Location = new System.Drawing.Point(540, 124);
            this.linkCreoLabel.Name = "linkCreoLabel";
            this.linkCreoLabel.Size = new System.Drawing.Size(54, 13);
            this.linkCreoLabel.TabIndex = 29;
            this.linkCreoLabel.Text = "Creo field:";
            // 
            // linkCreoField
            // 
            this.linkCreoField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.linkCreoField.ForeColor = System.Drawing.SystemColors.WindowText;
            this.linkCreoField.FormattingEnabled = true;
            this.linkCreoField.Location = new System.Drawing.Point(620, 118);
            this.linkCreoField.Name = "linkCreoField";
            this.linkCreoField.Size = new System.Drawing.Size(108, 21);
            this.linkCreoField.TabIndex = 28;
            // 
            // linkFieldType
            // 
            this.linkFieldType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.linkFieldType.FormattingEnabled = true;
            this.linkFieldType.Items.AddRange(new object[] {
            "Text",
            "Number"});
            this.linkFieldType.Location = new System.Drawing.Point(374, 122);
            this.linkFieldType.Name = "linkFieldType";
            this.linkFieldType.Size = new System.Drawing.Size(124, 21);
            this.linkFieldType.TabIndex = 27;
            this.toolTip1.SetToolTip(this.linkFieldType, "Treat code field as number or text.");
            this.linkFieldType.TextChanged += new System.EventHandler(this.linkTypeField_TextChanged);
            // 
            // linkTypeLabel
            // 
            this.linkTypeLabel.AutoSize = true;
            this.linkTypeLabel.Location = new System.Drawing.Point(314, 126);
            this.linkTypeLabel.Name = "linkTypeLabel";
            this.linkTypeLabel.Size = new System.Drawing.Size(55, 13);
            this.linkTypeLabel.TabIndex = 26;
            this.linkTypeLabel.Text = "Field type:";
            // 
            // linkFulcrumLabel
            // 
            this.linkFulcrumLabel.AutoSize = true;
            this.linkFulcrumLabel.Location = new System.Drawing.Point(495, 124);
            this.linkFulcrumLabel.Name = "linkFulcrumLabel";
            this.linkFulcrumLabel.Size = new System.Drawing.Size(69, 13);
            this.linkFulcrumLabel.TabIndex = 25;
            this.linkFulcrumLabel.Text = "Fulcrum field:";
            // 
            // linkFulcrumField
            // 
            this.linkFulcrumField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.linkFulcrumField.ForeColor = System.Drawing.SystemColors.WindowText;
            this.linkFulcrumField.FormattingEnabled = true;
            this.linkFulcrumField.Location = new System.Drawing.Point(575, 119);
            this.linkFulcrumField.Name = "linkFulcrumField";
            this.linkFulcrumField.Size = new System.Drawing.Size(108, 21);
            this.linkFulcrumField.TabIndex = 24;
            // 
            // linkMult
            // 
            this.linkMult.Location = new System.Drawing.Point(374, 97);
            this.linkMult.Name = "linkMult";
            this.linkMult.Size = new System.Drawing.Size(124, 20);
            this.linkMult.TabIndex = 23;
            this.linkMult.Text = "1";
            this.linkMult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.linkMult, "Numerical values are multiplied by this number.");
            this.linkMult.TextChanged += new System.EventHandler(this.linkMult_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(314, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Multiplier:";
            // 
            // lbCheckDB
            // 
            this.lbCheckDB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbCheckDB.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCheckDB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbCheckDB.Location = new System.Drawing.Point(20, 81);
            this.lbCheckDB.Name = "lbCheckDB";
            this.lbCheckDB.Size = new System.Drawing.Size(200, 24);
            this.lbCheckDB.TabIndex = 21;
            this.lbCheckDB.Text = "Checking DB integrity ...";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(312, 76);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 21);
            this.label17.TabIndex = 20;
            this.label17.Text = "Maximum:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // linkMaxLim
            // 
            this.linkMaxLim.Location = new System.Drawing.Point(374, 72);
            this.linkMaxLim.Name = "linkMaxLim";
            this.linkMaxLim.Size = new System.Drawing.Size(124, 20);
            this.linkMaxLim.TabIndex = 19;
            this.linkMaxLim.Text = "1000000";
            this.linkMaxLim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.linkMaxLim, "Maximum value for this field.");
            this.linkMaxLim.TextChanged += new System.EventHandler(this.linkMaxLim_TextChanged);
            // 
            // linkCheckLimits
            // 
            this.linkCheckLimits.Location = new System.Drawing.Point(20, 57);
            this.linkCheckLimits.Name = "linkCheckLimits";
            this.linkCheckLimits.Size = new System.Drawing.Size(200, 21);
            this.linkCheckLimits.TabIndex = 18;
            this.linkCheckLimits.Text = "Add limit checks for current line";
            // 
            // linkMinLim
            // 
            this.linkMinLim.Location = new System.Drawing.Point(374, 48);
            this.linkMinLim.Name = "linkMinLim";
            this.linkMinLim.Size = new System.Drawing.Size(124, 20);
            this.linkMinLim.TabIndex = 17;
            this.linkMinLim.Text = "0";
            this.linkMinLim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.linkMinLim, "Minimum value for this field.");
            this.linkMinLim.TextChanged += new System.EventHandler(this.linkMinLim_TextChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(312, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 21);
            this.label19.TabIndex = 16;
            this.label19.Text = "Minimum:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnDown
            // 
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDown.Location = new System.Drawing.Point(766, 58);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 22);
            this.btnDown.TabIndex = 14;
            this.btnDown.Text = "Move down";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnUp.Location = new System.Drawing.Point(687, 58);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(73, 22);
            this.btnUp.TabIndex = 13;
            this.btnUp.Text = "Move up";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // linkFieldTitle
            // 
            this.linkFieldTitle.BackColor = System.Drawing.SystemColors.Window;
            this.linkFieldTitle.Location = new System.Drawing.Point(687, 29);
            this.linkFieldTitle.Name = "linkFieldTitle";
            this.linkFieldTitle.ReadOnly = true;
            this.linkFieldTitle.Size = new System.Drawing.Size(261, 20);
            this.linkFieldTitle.TabIndex = 12;
            this.toolTip1.SetToolTip(this.linkFieldTitle, "Field title.");
            // 
            // linkCheckDecimals
            // 
            this.linkCheckDecimals.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.linkCheckDecimals.Location = new System.Drawing.Point(794, 86);
            this.linkCheckDecimals.Name = "linkCheckDecimals";
            this.linkCheckDecimals.Size = new System.Drawing.Size(168, 34);
            this.linkCheckDecimals.TabIndex = 11;
            this.linkCheckDecimals.Text = "Number of decimals:";
            // 
            // linkNumDecimals
            // 
            this.linkNumDecimals.Location = new System.Drawing.Point(963, 92);
            this.linkNumDecimals.Name = "linkNumDecimals";
            this.linkNumDecimals.Size = new System.Drawing.Size(56, 20);
            this.linkNumDecimals.TabIndex = 10;
            this.linkNumDecimals.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.linkNumDecimals.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // btnEdit
            // 
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEdit.Location = new System.Drawing.Point(892, 58);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(56, 22);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
        }
    }
}
