namespace SmartImport
{
    partial class CreoPreviewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartImport.CreoPreviewForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.directlyImportedSubAssembliesGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.PreviewCancelButton = new System.Windows.Forms.Button();
            this.PreviewImportButton = new System.Windows.Forms.Button();
            this.directImportSubAssembliesTextBox = new System.Windows.Forms.TextBox();
            this.numPartsLabel = new System.Windows.Forms.Label();
            this.partsToSkipTextBox = new System.Windows.Forms.TextBox();
            this.skippedPartsGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.directlyImportedSubAssembliesGroupBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.skippedPartsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.skippedPartsGroupBox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.directlyImportedSubAssembliesGroupBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.numPartsLabel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.34426F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.65574F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(587, 487);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // directlyImportedSubAssembliesGroupBox
            // 
            this.directlyImportedSubAssembliesGroupBox.Controls.Add(this.directImportSubAssembliesTextBox);
            this.directlyImportedSubAssembliesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.directlyImportedSubAssembliesGroupBox.Location = new System.Drawing.Point(3, 33);
            this.directlyImportedSubAssembliesGroupBox.Name = "directlyImportedSubAssembliesGroupBox";
            this.directlyImportedSubAssembliesGroupBox.Size = new System.Drawing.Size(581, 153);
            this.directlyImportedSubAssembliesGroupBox.TabIndex = 0;
            this.directlyImportedSubAssembliesGroupBox.TabStop = false;
            this.directlyImportedSubAssembliesGroupBox.Text = "Sub-assemblies to import directly: ";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.PreviewCancelButton, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.PreviewImportButton, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 437);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(581, 47);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // PreviewCancelButton
            // 
            this.PreviewCancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewCancelButton.Location = new System.Drawing.Point(293, 3);
            this.PreviewCancelButton.Name = "PreviewCancelButton";
            this.PreviewCancelButton.Size = new System.Drawing.Size(285, 41);
            this.PreviewCancelButton.TabIndex = 2;
            this.PreviewCancelButton.Text = "Cancel Import";
            this.PreviewCancelButton.UseVisualStyleBackColor = true;
            this.PreviewCancelButton.Click += new System.EventHandler(this.PreviewCancelButton_Click);
            // 
            // PreviewImportButton
            // 
            this.PreviewImportButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewImportButton.Location = new System.Drawing.Point(3, 3);
            this.PreviewImportButton.Name = "PreviewImportButton";
            this.PreviewImportButton.Size = new System.Drawing.Size(284, 41);
            this.PreviewImportButton.TabIndex = 1;
            this.PreviewImportButton.Text = "Start Import";
            this.PreviewImportButton.UseVisualStyleBackColor = true;
            this.PreviewImportButton.Click += new System.EventHandler(this.PreviewImportButton_Click);
            // 
            // directImportSubAssembliesTextBox
            // 
            this.directImportSubAssembliesTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.directImportSubAssembliesTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.directImportSubAssembliesTextBox.Location = new System.Drawing.Point(3, 16);
            this.directImportSubAssembliesTextBox.Multiline = true;
            this.directImportSubAssembliesTextBox.Name = "directImportSubAssembliesTextBox";
            this.directImportSubAssembliesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.directImportSubAssembliesTextBox.Size = new System.Drawing.Size(575, 134);
            this.directImportSubAssembliesTextBox.TabIndex = 0;
            // 
            // numPartsLabel
            // 
            this.numPartsLabel.AutoSize = true;
            this.numPartsLabel.Location = new System.Drawing.Point(3, 0);
            this.numPartsLabel.Name = "numPartsLabel";
            this.numPartsLabel.Size = new System.Drawing.Size(82, 13);
            this.numPartsLabel.TabIndex = 5;
            this.numPartsLabel.Text = "Number of parts";
            // 
            // partsToSkipTextBox
            // 
            this.partsToSkipTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.partsToSkipTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.partsToSkipTextBox.Location = new System.Drawing.Point(3, 16);
            this.partsToSkipTextBox.Multiline = true;
            this.partsToSkipTextBox.Name = "partsToSkipTextBox";
            this.partsToSkipTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.partsToSkipTextBox.Size = new System.Drawing.Size(575, 220);
            this.partsToSkipTextBox.TabIndex = 1;
            // 
            // skippedPartsGroupBox
            // 
            this.skippedPartsGroupBox.Controls.Add(this.partsToSkipTextBox);
            this.skippedPartsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skippedPartsGroupBox.Location = new System.Drawing.Point(3, 192);
            this.skippedPartsGroupBox.Name = "skippedPartsGroupBox";
            this.skippedPartsGroupBox.Size = new System.Drawing.Size(581, 239);
            this.skippedPartsGroupBox.TabIndex = 1;
            this.skippedPartsGroupBox.TabStop = false;
            this.skippedPartsGroupBox.Text = "Parts to skip: ";
            // 
            // CreoPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 487);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CreoPreviewForm";
            this.Text = "Creo Import Preview";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreoPreviewForm_FormClosed);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.directlyImportedSubAssembliesGroupBox.ResumeLayout(false);
            this.directlyImportedSubAssembliesGroupBox.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.skippedPartsGroupBox.ResumeLayout(false);
            this.skippedPartsGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox directlyImportedSubAssembliesGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button PreviewCancelButton;
        private System.Windows.Forms.Button PreviewImportButton;
        private System.Windows.Forms.TextBox directImportSubAssembliesTextBox;
        private System.Windows.Forms.Label numPartsLabel;
        private System.Windows.Forms.GroupBox skippedPartsGroupBox;
        private System.Windows.Forms.TextBox partsToSkipTextBox;
    }
}
