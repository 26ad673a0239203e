/*
 * Window for the dry run of an import. Callers size the progress bar with ResetPreviewBar, step it
 * once per processed row with AdvancePreviewBar, and may jump it to full with FillPreviewBar. Each
 * bad row is listed through AddInvalidSWBS as its row number, weight group and GUID. PreviewImport
 * then writes the summary and opens the form modally, returning the user's choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SmartImport.Importer
{
    /// <summary>
    /// Follows the dry run of an import, then shows its summary and the rows whose weight group is
    /// invalid, and asks whether the import goes on.
    /// </summary>
    public class PreviewForm : Form
    {
        private ProgressBar previewBar = new ProgressBar();
        private TextBox messageTextBox = new TextBox();
        private ListView invalidSWBSListView = new ListView();
        private Button importButton = new Button();
        private Button cancelButton = new Button();

        public PreviewForm()
        {
            Text = "Import preview";
            Size = new Size(600, 450);
            StartPosition = FormStartPosition.CenterScreen;

            previewBar.Dock = DockStyle.Top;
            // Step 1 means each AdvancePreviewBar call adds one, so a bar reset to N is full after
            // N calls; PerformStep does not go past Maximum.
            previewBar.Step = 1;

            messageTextBox.Dock = DockStyle.Top;
            messageTextBox.Height = 120;
            messageTextBox.Multiline = true;
            messageTextBox.ReadOnly = true;

            invalidSWBSListView.Dock = DockStyle.Fill;
            invalidSWBSListView.View = View.Details;
            invalidSWBSListView.Columns.Add("Row", 60);
            invalidSWBSListView.Columns.Add("Invalid weight group", 150);
            invalidSWBSListView.Columns.Add("GUID", 300);

            importButton.Text = "Import";
            importButton.DialogResult = DialogResult.OK;
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            // With right-to-left flow the first button added, Cancel, sits at the far right, and
            // Import sits to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(cancelButton);
            buttons.Controls.Add(importButton);
            AcceptButton = importButton;
            CancelButton = cancelButton;

            // Docking is laid out from the last added control back to the first. The buttons take
            // the bottom, then the bar and then the text box stack at the top, and the list, added
            // first, fills what is left.
            Controls.Add(invalidSWBSListView);
            Controls.Add(messageTextBox);
            Controls.Add(previewBar);
            Controls.Add(buttons);
        }

        public void ResetPreviewBar(int max)
        {
            previewBar.Minimum = 0;
            previewBar.Maximum = max;
            previewBar.Value = 0;
        }

        public void AdvancePreviewBar()
        {
            previewBar.PerformStep();
        }

        public void FillPreviewBar()
        {
            previewBar.Value = previewBar.Maximum;
        }

        public void AddInvalidSWBS(int row, string swbs, string guid)
        {
            invalidSWBSListView.Items.Add(new ListViewItem(new string[] { row.ToString(), swbs, guid }));
        }

        /// <summary>
        /// Shows the summary and the extra messages and waits for the answer: true when the user
        /// chooses Import.
        /// </summary>
        public bool PreviewImport(string message, List<string> messages)
        {
            messageTextBox.Text = message;
            foreach (string m in messages)
                messageTextBox.AppendText(Environment.NewLine + m);
            // Only the Import button, or Enter through AcceptButton, gives OK; Cancel, Escape or
            // closing the window returns false.
            return ShowDialog() == DialogResult.OK;
        }
    }
}
