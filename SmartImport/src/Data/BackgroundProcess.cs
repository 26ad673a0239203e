/*
 * Runs an item import on a BackgroundWorker and carries its progress messages back to the form.
 * ItemImporter must be called first: it stores the form, sets GUIOutput.BackGround, wires the
 * worker's events and builds the importer. StartImport then runs the importer's StartImport off
 * the UI thread. Report wraps a BackgroundData in ReportProgress, and BackgroundProgress handles
 * it on the UI thread according to its ProgressType, updating bars, the log or message boxes. All
 * of this state is static, so a second setup replaces the first one's state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SmartImport.Forms;
using SmartImport.Importer;

namespace SmartImport.Data
{
    public class BackgroundData
    {
        /// <summary>
        /// Data must match the progress type: a ProgBarValues for ProgressBarValues, a ProgressBar
        /// for ProgressBarPerform, a string for LogText and MessageBoxText, a MsgBoxValues for
        /// MessageBox, and an int for ShowDeleteBar. HideDeleteBar ignores Data. A mismatch throws
        /// in the cast on the UI thread.
        /// </summary>
        public enum TypeOfProgress
        {
            ProgressBarValues,
            ProgressBarPerform,
            LogText,
            MessageBoxText,
            MessageBox,
            ShowDeleteBar,
            HideDeleteBar,
        }

        public TypeOfProgress ProgressType { get; set; }
        public object Data;
    }

    public class ProgBarValues
    {
        public ProgressBar PgBar { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int Step { get; set; }
        public int Value { get; set; }
    }

    public class MsgBoxValues
    {
        public ImportForm Form { get; set; }
        public string Msg { get; set; }
        public string Caption { get; set; }
        public MessageBoxButtons Buttons { get; set; }
    }

    public static class BackgroundProcess
    {
        private static BackgroundProgress bgp;
        private static ImportForm form;
        private static string DB_table;
        private static BackgroundWorker bgw;
        private static ItemImporter importer;

        public static void ItemImporter(ImportForm _form, string _DB_table, List<string> headers, bool itemNoMapped, FormatError ferror)
        {
            form = _form;
            GUIOutput.BackGround = true;
            DB_table = _DB_table;

            bgw = new BackgroundWorker();
            bgw.WorkerReportsProgress = true;
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_RunWorkerCompleted);
            
            bgp = new BackgroundProgress(_form);
            // ProgressChanged handlers run on the thread that called RunWorkerAsync, so when that
            // is the UI thread, ReportProgress can touch the form's controls.
            bgw.ProgressChanged += new ProgressChangedEventHandler(bgp.ReportProgress);
            
            importer = new ItemImporter(form, DB_table, headers, itemNoMapped, ferror);
        }

        public static void StartImport()
        {
            bgw.RunWorkerAsync();
        }

        static void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Start the import
            importer.StartImport();
        }

        /// <summary>
        /// An exception thrown inside importer.StartImport arrives here as e.Error. The full text
        /// goes to the log and the message goes to a dialog.
        /// </summary>
        static void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                form.txtLog.AppendText(e.Error.ToString() + System.Environment.NewLine);
                MessageBox.Show(form, e.Error.Message);
            }
        }

        /// <summary>
        /// The only function used to report progress
        /// </summary>
        /// <param name="data">Which BackgroundData to report</param>
        public static void Report(object data)
        {
            // Posts to the UI thread and returns without waiting for the handler. The percentage
            // is always 0, because only UserState is read.
            bgw.ReportProgress(0, data);
        }
    }

    public class BackgroundProgress
    {
        private ImportForm form;

        public BackgroundProgress(ImportForm _form)
        {
            form = _form;
        }

        /// <summary>
        /// ProgressType values without a case are ignored.
        /// </summary>
        public void ReportProgress(object sender, ProgressChangedEventArgs e)
        {
            BackgroundData bgData = (BackgroundData)e.UserState;

            switch (bgData.ProgressType)
            {
                case BackgroundData.TypeOfProgress.ProgressBarValues:
                    SetProgBarValues((ProgBarValues)bgData.Data);
                    break;
                case BackgroundData.TypeOfProgress.ProgressBarPerform:
                    ((ProgressBar)bgData.Data).PerformStep();
                    break;
                case BackgroundData.TypeOfProgress.LogText:
                    form.txtLog.AppendText((string)bgData.Data);
                    break;
                case BackgroundData.TypeOfProgress.MessageBoxText:
                    // The button the user chose is stored in Util.DialogResult.
                    Util.DialogResult = MessageBox.Show((string)bgData.Data);
                    break;
                case BackgroundData.TypeOfProgress.MessageBox:
                    ShowMessage((MsgBoxValues)bgData.Data);
                    break;
                case BackgroundData.TypeOfProgress.ShowDeleteBar:
                    ShowDeleteBar((int)bgData.Data);
                    break;
                case BackgroundData.TypeOfProgress.HideDeleteBar:
                    HideDeleteBar();
                    break;
                default:
                    break;
            }
        }

        private void ShowMessage(MsgBoxValues msgBoxValues)
        {
            Util.DialogResult = MessageBox.Show(
                msgBoxValues.Form, 
                msgBoxValues.Msg, 
                msgBoxValues.Caption, 
                msgBoxValues.Buttons);
        }

        /// <summary>
        /// Swaps the delete bar back for the batch bar and its labels, and repaints the batch bar
        /// at once.
        /// </summary>
        private void HideDeleteBar()
        {
            form.deleteBar.Hide();
            form.deleteLabel.Hide();
            form.batchBar.Show();
            form.batchBarText.Show();
            form.batchLabel.Show();
            form.batchBar.Update();

        }

        /// <summary>
        /// Resets the delete bar to run from 0 to max in steps of 1 and shows it in place of the
        /// batch bar. Update repaints immediately instead of waiting for the message loop.
        /// </summary>
        private void ShowDeleteBar(int max)
        {
            form.batchBar.Hide();
            form.batchBarText.Hide();
            form.batchLabel.Hide();
            form.deleteBar.Maximum = max;
            form.deleteBar.Step = 1;
            form.deleteBar.Minimum = 0;
            form.deleteBar.Value = form.deleteBar.Minimum;
            form.deleteBar.Show();
            form.deleteLabel.Show();

            form.deleteBar.Update();
            form.deleteLabel.Update();

        }

        /// <summary>
        /// Minimum and Maximum are set before Value, so Value is checked against the new range; a
        /// Value outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private void SetProgBarValues(ProgBarValues pgVals)
        {
            pgVals.PgBar.Minimum = pgVals.Minimum;
            pgVals.PgBar.Maximum = pgVals.Maximum;
            pgVals.PgBar.Step = pgVals.Step;
            pgVals.PgBar.Value = pgVals.Value;
        }
    }
}
