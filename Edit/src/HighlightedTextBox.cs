/*
 * Gives a text box a light green background while it has focus, restoring the prior colour when
 * focus leaves.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Edit
{
    class HighlightedTextBox : TextBox
    {
        public HighlightedTextBox()
        {
            this.Leave += new EventHandler(tbHighlightedTextBox_Leave);
            this.Enter += new EventHandler(tbHighlightedTextBox_Enter);
        }

        private void tbHighlightedTextBox_Enter(Object sender,
                                        EventArgs e)
        {
            // Saved before overwriting so Leave can put back whatever colour was set while
            // unfocused.
            m_normalBkColor = this.BackColor;
            this.BackColor = Color.LightGreen;
        }

        private void tbHighlightedTextBox_Leave(object sender, EventArgs e)
        {
            this.BackColor = m_normalBkColor;
        }

        Color m_normalBkColor;
    }
}
