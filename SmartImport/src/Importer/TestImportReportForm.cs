using System.Drawing;
using System.Windows.Forms;
using SmartImport.Forms;

namespace SmartImport.Importer
{
    /// <summary>
    /// The report of a check import: the errors found, grouped by kind, and the totals.
    /// </summary>
    public class TestImportReportForm : Form
    {
        private TreeView errorTreeView = new TreeView();
        private TextBox reportTextBox = new TextBox();
        private ImportForm _form;

        public TestImportReportForm(ImportForm form)
        {
            _form = form;
            Text = "Check import report";
            Size = new Size(700, 600);
            StartPosition = FormStartPosition.CenterParent;

            errorTreeView.Dock = DockStyle.Fill;

            reportTextBox.Dock = DockStyle.Bottom;
            reportTextBox.Height = 250;
            reportTextBox.Multiline = true;
            reportTextBox.ReadOnly = true;
            reportTextBox.ScrollBars = ScrollBars.Both;
            reportTextBox.Font = new Font("Courier New", 8.25F);

            Controls.Add(errorTreeView);
            Controls.Add(reportTextBox);
        }

        /// <summary>
        /// Adds the current message of the error, if any, under the node of its kind. The message
        /// is read now, because the error object is reused for later rows.
        /// </summary>
        public void AddErrorToTree(FormatError ferror)
        {
            if (ferror.GetErrorType() == FormatError.ErrorType.NONE)
                return;
            string kind = ferror.GetErrorType().ToString();
            TreeNode node = errorTreeView.Nodes[kind] ?? errorTreeView.Nodes.Add(kind, kind);
            node.Nodes.Add(ferror.GetErrorMessage("", ""));
            node.Text = string.Format("{0} ({1})", kind, node.Nodes.Count);
        }

        public void AddReportText(string text)
        {
            reportTextBox.AppendText(text);
        }

        public void DisplayReport()
        {
            Show(_form);
        }
    }
}
