using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApp1.ReportDefinitions
{
    partial class ManualItemOrderingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListBox items;

        private System.Windows.Forms.Button moveUp;

        private System.Windows.Forms.Button moveDown;

        private System.Windows.Forms.Button resetSortOrder;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.items = new System.Windows.Forms.ListBox();
            this.moveUp = new System.Windows.Forms.Button();
            this.moveDown = new System.Windows.Forms.Button();
            this.resetSortOrder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // items
            // 
            this.items.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.items.FormattingEnabled = true;
            this.items.Location = new System.Drawing.Point(0, 0);
            this.items.Name = "items";
            this.items.Size = new System.Drawing.Size(160, 134);
            this.items.TabIndex = 0;
            // 
            // moveUp
            // 
            this.moveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moveUp.Location = new System.Drawing.Point(166, -1);
            this.moveUp.Name = "moveUp";
            this.moveUp.Size = new System.Drawing.Size(49, 23);
            this.moveUp.TabIndex = 1;
            this.moveUp.Text = "Up";
            this.moveUp.UseVisualStyleBackColor = true;
            this.moveUp.Click += new System.EventHandler(this.moveUp_Click);
            // 
            // moveDown
            // 
            this.moveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moveDown.Location = new System.Drawing.Point(166, 29);
            this.moveDown.Name = "moveDown";
            this.moveDown.Size = new System.Drawing.Size(49, 23);
            this.moveDown.TabIndex = 2;
            this.moveDown.Text = "Down";
            this.moveDown.UseVisualStyleBackColor = true;
            this.moveDown.Click += new System.EventHandler(this.moveDown_Click);
            // 
            // resetSortOrder
            // 
            this.resetSortOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resetSortOrder.Location = new System.Drawing.Point(166, 58);
            this.resetSortOrder.Name = "resetSortOrder";
            this.resetSortOrder.Size = new System.Drawing.Size(49, 23);
            this.resetSortOrder.TabIndex = 3;
            this.resetSortOrder.Text = "Reset";
            this.resetSortOrder.UseVisualStyleBackColor = true;
            this.resetSortOrder.Click += new System.EventHandler(this.resetSortOrder_Click);
            // 
            // ManualItemOrderingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.resetSortOrder);
            this.Controls.Add(this.moveDown);
            this.Controls.Add(this.moveUp);
            this.Controls.Add(this.items);
            this.Name = "ManualItemOrderingControl";
            this.Size = new System.Drawing.Size(218, 130);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
