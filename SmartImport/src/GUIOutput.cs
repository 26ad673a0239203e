using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using SmartImport.Forms;
using System.Windows;
using SmartImport.Data;

namespace SmartImport {
    /// <summary>
    /// Defines the way information is displayed during import.
    /// </summary>
    public static class GUIOutput {
        /// <summary>
        /// When true, most output calls hand their data to BackgroundProcess.Report and leave the
        /// controls untouched.
        /// </summary>
        public static bool BackGround = false;

        /// <summary>
        /// Sets the ranges and values of the progress bar during the import operation.
        /// </summary>
        /// <param name="pgBar">ProgressBar control.</param>
        /// <param name="min">Minimum value of progress bar.</param>
        /// <param name="max">Maximum value of progress bar.</param>
        /// <param name="value">Current value of progress bar.</param>
        /// <param name="step">Step increase.</param>
        public static void SetProgressBar(ProgressBar pgBar, int min, int max, int value, int step) {
            if (BackGround) {
                // The target bar travels with the four values, so the receiver knows which control
                // to update.
                var d = new ProgBarValues() {  PgBar = pgBar, Minimum = min, Maximum = max, Value = value, Step = step };
                BackgroundProcess.Report(new BackgroundData() { ProgressType=BackgroundData.TypeOfProgress.ProgressBarValues, Data = d });
                return;

            }
            // Minimum and Maximum are set before Value, and value must lie within min..max, or the
            // ProgressBar Value setter throws.
            pgBar.Minimum = min;
            pgBar.Maximum = max;
            pgBar.Value = value;
            pgBar.Step = step;
        }

        /// <summary>
        /// This writes to the control directly even when BackGround is true.
        /// </summary>
        public static void SetBarColor(ProgressBar pgBar, Color col) {
            pgBar.ForeColor = col;
        }

        /// <summary>
        /// Performs a step in the progress bar.
        /// </summary>
        /// <param name="pgBar">ProgressBar control to utilze</param>
        public static void PerformStep(ProgressBar pgBar) {
            if (BackGround) {
                BackgroundProcess.Report(new BackgroundData() { ProgressType = BackgroundData.TypeOfProgress.ProgressBarPerform, Data = pgBar});
                return;
            }
            pgBar.PerformStep();
        }

        /// <summary>
        /// Writes some text to the log.
        /// </summary>
        /// <param name="form">Form with the Log (ImportForm)</param>
        /// <param name="text">Text to output</param>
        /// <param name="addNewline">Adds a PC NewLine to the text</param>
        public static void Log(ImportForm form, string text, bool addNewline = true) {
            // The newline is added before the background check, so reported text already ends with
            // it.
            if (addNewline)
                text += Environment.NewLine;
            if (BackGround) {
                BackgroundProcess.Report(new BackgroundData() { ProgressType = BackgroundData.TypeOfProgress.LogText, Data = text });
                return;
            }
            form.txtLog.AppendText(text);
        }

        public static void Log(string text, bool addNewline = true ) {
            Log(ImportForm.Instance, text, addNewline);
        }

        /// <summary>
        /// Texts are joined with commas, e.g. ["a", "b"] logs "a, b". Trailing commas or spaces in
        /// the last text are trimmed too. An empty list logs an empty line.
        /// </summary>
        public static void Log(List<string> texts) {
            var sb = new StringBuilder();
            foreach (var text in texts)
                sb.Append(text + ", ");
            Log(sb.ToString().TrimEnd(' ', ','), true);
        }

        /// <summary>
        /// Displays a message to the user.
        /// </summary>
        /// <param name="msg">Message to output</param>
        public static void Message(string msg) {
            if (BackGround) {
                BackgroundProcess.Report(new BackgroundData() { ProgressType = BackgroundData.TypeOfProgress.MessageBoxText, Data = msg });
                return;
            }
            // The chosen button is kept in Util.DialogResult for the caller. In background mode it
            // is not set here.
            Util.DialogResult = MessageBox.Show(msg);
        }

        /// <summary>
        /// Displays an extended message to the user.
        /// </summary>
        /// <param name="form">Form owner to attach the Message to</param>
        /// <param name="msg">Message to output</param>
        /// <param name="caption">Caption to display on the message box</param>
        /// <param name="buttons">Which buttons should be diplayed</param>
        public static void Message(ImportForm form, string msg, string caption, MessageBoxButtons buttons) {
            // A null owner sends the message through BackgroundProcess whatever BackGround holds.
            if (form == null) {
                var d = new MsgBoxValues() { Form =  form, Msg = msg, Caption = caption, Buttons = buttons };
                BackgroundProcess.Report(new BackgroundData() { ProgressType = BackgroundData.TypeOfProgress.MessageBox, Data = d });
                return;
            }
            Util.DialogResult = MessageBox.Show(form, msg, caption, buttons);
        }

        public static void ShowDeleteBar(ImportForm form) {
            if (BackGround) {
                BackgroundProcess.Report(new BackgroundData() { ProgressType = BackgroundData.TypeOfProgress.ShowDeleteBar, Data = 1 });
                return;
            }
            form.deleteBar.Show();
            form.deleteLabel.Show();
            // Update repaints at once instead of waiting for the message loop, so the bar shows
            // while this thread keeps working.
            form.deleteBar.Update();
            form.deleteLabel.Update();
            form.delBarText.Show();
            form.delBarText.Update();
        }

        public static void HideDeleteBar(ImportForm form) {
            if (BackGround) {
                BackgroundProcess.Report(new BackgroundData() { ProgressType = BackgroundData.TypeOfProgress.HideDeleteBar });
                return;
            }
            form.deleteBar.Hide();
            form.deleteLabel.Hide();
            form.delBarText.Hide();
            form.delBarText.Update();
        }

        /// <summary>
        /// Writes the message of a FormatError to the log, unless it is no error.
        /// </summary>
        /// <param name="form">Form to display messages on</param>
        /// <param name="ferror">FormatError Object to read message from.</param>
        public static void Log(ImportForm form, FormatError ferror) {
            // NoError results write nothing to the log.
            if (ferror.GetErrorType() == FormatError.FormatErrorLevel.NoError)
                return;
            GUIOutput.Log(form, ferror.GetErrorMessage("", ""));
        }
    }
}
