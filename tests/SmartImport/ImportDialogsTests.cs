/*
 * Runs two import dialogs without a user. A timer clicks the answer in the modal preview, and the
 * check-import report fills its error tree from one reused FormatError. Neither test touches the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SmartImport;
using SmartImport.Importer;
using Xunit;

namespace Tests.SmartImport
{
    public class ImportDialogsTests
    {
        // The import goes on only when the preview is accepted.
        [Fact]
        public void PreviewImport_answers_true_for_Import_and_false_for_Cancel()
        {
            Assert.True(Preview(f => f.AcceptButton));
            Assert.False(Preview(f => f.CancelButton));
        }

        // As ImportReport drives it, with the answer clicked once the preview waits for it.
        static bool Preview(Func<Form, IButtonControl> answer)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the message
            // loop of the modal preview.
            using (var preview = new PreviewForm())
            using (var timer = new Timer { Interval = 50 })
            {
                // Sets up a progress bar of two steps, advances it twice and fills it, with one
                // invalid weight group, 999, at row 2.
                preview.ResetPreviewBar(2);
                preview.AdvancePreviewBar();
                preview.AddInvalidSWBS(2, "999", "");
                preview.AdvancePreviewBar();
                preview.FillPreviewBar();
                // Waits until the dialog is modal, then stops the timer so the answer is clicked
                // only once.
                timer.Tick += (s, e) => { if (preview.Modal) { timer.Stop(); answer(preview).PerformClick(); } };
                timer.Start();
                // Blocks until the click closes the dialog, then returns its answer.
                return preview.PreviewImport("Import preview", new List<string>());
            }
        }

        // TestImport reuses one error object for every row, so each entry must keep its own message.
        [Fact]
        public void Check_import_report_groups_errors_by_kind_and_keeps_each_message()
        {
            var ferror = new FormatError(FormatError.ErrorType.NONE, "", 0, "", null);
            using (var report = new TestImportReportForm(null))
            {
                foreach (int row in new[] { 3, 7 })
                {
                    ferror.Reset();
                    ferror.SetError(FormatError.ErrorType.DUPLICATEITEM);
                    ferror.Row = row;
                    report.AddErrorToTree(ferror);
                }
                ferror.Reset();
                ferror.SetError(FormatError.ErrorType.INVALIDWEIGHTGROUP);
                // A second kind of error adds a second top-level node.
                report.AddErrorToTree(ferror);

                TreeView tree = report.Controls.OfType<TreeView>().Single();
                Assert.Equal(2, tree.Nodes.Count);
                // Each entry keeps its own row number even though the same object was changed
                // after it was added.
                Assert.Equal(new[] { "Row 3: Item already exists in the database.", "Row 7: Item already exists in the database." },
                    tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }
    }
}
