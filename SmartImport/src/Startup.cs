/*
 * Shows a borderless splash window, centered and left out of the taskbar, with the program name
 * and a loading message, and closes it again. ShowStartup and CloseStartup share the one static
 * form, so CloseStartup has an effect only after ShowStartup has run.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SmartImport
{
    /// <summary>
    /// The splash window shown while the main window loads its settings and data.
    /// </summary>
    public static class Startup
    {
        /// <summary>
        /// Holds the splash between the two calls and is null whenever no splash is open.
        /// </summary>
        private static Form _splash = null;

        public static void ShowStartup()
        {
            _splash = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                Size = new Size(360, 120),
                BackColor = Color.FromArgb(49, 76, 149)
            };
            _splash.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = Color.White,
                Font = new Font("Arial", 12),
                Text = Util.ProgramName + " Data File Import and Export" + System.Environment.NewLine + "Loading..."
            });
            _splash.Show();
            // Refresh paints the form and its label at once instead of waiting for the message
            // loop.
            _splash.Refresh();
        }

        public static void CloseStartup()
        {
            // A second call, or a call before ShowStartup, returns here and does nothing.
            if (_splash == null) return;
            _splash.Close();
            _splash.Dispose();
            // Clearing the field lets a later ShowStartup create a fresh window.
            _splash = null;
        }
    }
}
