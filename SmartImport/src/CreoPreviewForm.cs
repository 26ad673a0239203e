/*
 * Shows a CreoReader's import plan (part count, sub-assemblies imported directly, parts to skip)
 * and blocks the caller until the user decides. PreviewImport fills the controls, then pumps
 * messages until a button click or closing the form sets Ended; only the import button makes it
 * return true.
 */
using SmartImport.Readers;
using System.Text;
using System.Windows.Forms;

namespace SmartImport
{
    public partial class CreoPreviewForm : Form
    {
        public CreoPreviewForm()
        {
            InitializeComponent();

            this.Icon = Util.ProgramIcon;
        }

        private bool DoImport { get; set; } = false;
        private bool Ended { get; set; } = false;

        public bool PreviewImport(CreoReader creoReader)
        {
            // Singular only for exactly one row, so 0 rows reads "0 parts".
            string parts = creoReader.NumRows == 1 ? "part" : "parts";
            this.numPartsLabel.Text = string.Format("{0} {1} in file {2}", creoReader.NumRows, parts, creoReader.file);

            // Appends the count to the designer caption, e.g. "Sub-assemblies to import directly:
            // 3".
            this.directlyImportedSubAssembliesGroupBox.Text += creoReader.ImportAsSubAssemblies.Count.ToString();

            StringBuilder sb = new StringBuilder();
            foreach (var item in creoReader.ImportAsSubAssemblies)
            {
                sb.AppendLine(item.Key);
            }

            this.directImportSubAssembliesTextBox.Text = sb.ToString();

            // The count shown comes from NumSkippedParts, not from the listed PartsToSkip entries.
            this.skippedPartsGroupBox.Text += creoReader.NumSkippedParts.ToString();

            sb.Clear();
            foreach (var item in creoReader.PartsToSkip)
            {
                sb.AppendLine(item.PartName);
            }
            this.partsToSkipTextBox.Text = sb.ToString();

            // Application.DoEvents lets the click and FormClosed handlers run; without it Ended
            // never changes.
            while (Ended == false)
            {
                System.Threading.Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
            }

            this.Close();

            return DoImport;
        }

        private void PreviewImportButton_Click(object sender, System.EventArgs e)
        {
            DoImport = true;
            Ended = true;
        }

        private void PreviewCancelButton_Click(object sender, System.EventArgs e)
        {
            DoImport = false;
            Ended = true;
        }

        private void CreoPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the window ends the wait with DoImport still false, which acts as cancel.
            Ended = true;
        }
    }
}
