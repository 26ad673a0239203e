/*
 * A small window that shows one block of text read-only and scrollable, filling the whole form;
 * the constructor shows it at once and without blocking, so creating it is enough to display it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SmartImport.Importer
{
    /// <summary>
    /// Shows the fields of the record that could not be written.
    /// </summary>
    public class ErrorForm : Form
    {
        public ErrorForm(string text)
        {
            Text = "Record that could not be imported";
            Size = new Size(500, 400);
            StartPosition = FormStartPosition.CenterScreen;
            TextBox textBox = new TextBox();
            textBox.Dock = DockStyle.Fill;
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.Text = text;
            Controls.Add(textBox);
            Show();
        }
    }
}
