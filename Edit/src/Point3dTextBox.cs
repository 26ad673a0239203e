/*
 * Holds one point and shows it as text, switching between a read-only display and an edit mode. A
 * click unlocks the box, and Enter or leaving the box commits through AcceptText, which locks it
 * again. The Point setter and AcceptText both rebuild the text from m_point, so outside edit mode
 * the text always matches the stored point.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using GeomProxy;

namespace Edit
{
    /// <summary>
    /// Shows a point as "x ; y ; z". The box is read-only until clicked; the text typed then is
    /// taken as the new point when the box is left or Enter is pressed, or dropped if it is not
    /// three numbers.
    /// </summary>
    class Point3dTextBox : HighlightedTextBox
    {
        private Point3d m_point = new Point3d();

        public Point3dTextBox()
        {
            this.Text = FormatPoint(m_point);
        }

        public Point3d Point
        {
            get
            {
                // A new Point3d is built from the stored coordinates, so changing the returned
                // object does not change m_point.
                return new Point3d(m_point.X, m_point.Y, m_point.Z);
            }
            set
            {
                m_point = new Point3d(value.X, value.Y, value.Z);
                this.Text = FormatPoint(m_point);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Only the first click of an edit session selects all the text; later clicks while
            // editing just place the caret.
            if (this.ReadOnly)
            {
                this.ReadOnly = false;
                this.SelectAll();
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.KeyChar == '\r' && !this.ReadOnly)
            {
                AcceptText();
                // Marking Enter handled stops the text box from processing the key any further.
                e.Handled = true;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!this.ReadOnly)
            {
                AcceptText();
            }
            base.OnLeave(e);
        }

        private void AcceptText()
        {
            // Only exactly three parts are accepted, so "1;2;3;4" keeps the old point. Each part
            // is parsed in the current culture, and NumberStyles.Float allows the spaces around
            // each part.
            string[] parts = this.Text.Split(';');
            double x, y, z;
            if (parts.Length == 3 &&
                double.TryParse(parts[0], NumberStyles.Float, CultureInfo.CurrentCulture, out x) &&
                double.TryParse(parts[1], NumberStyles.Float, CultureInfo.CurrentCulture, out y) &&
                double.TryParse(parts[2], NumberStyles.Float, CultureInfo.CurrentCulture, out z))
            {
                m_point = new Point3d(x, y, z);
            }
            // The text is rewritten even after a successful parse, so "1;2;3" becomes "1 ; 2 ; 3".
            // A failed parse reverts to the previous point.
            this.Text = FormatPoint(m_point);
            this.ReadOnly = true;
        }

        private static string FormatPoint(Point3d point)
        {
            return String.Format(CultureInfo.CurrentCulture, "{0} ; {1} ; {2}", point.X, point.Y, point.Z);
        }
    }
}
