using System;
using System.Windows.Forms;
using System.Globalization;

namespace Edit
{
    class DoubleTextBox : HighlightedTextBox
    {
        public DoubleTextBox()
        {
            this.Text = FormatDouble(0.0);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;

            string decimalSep = numberFormatInfo.NumberDecimalSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;

            string keyInput = e.KeyChar.ToString();

            // Only single key characters are filtered, as in IntegerTextBox; the getter absorbs
            // whatever else gets through.
            if (Char.IsDigit(e.KeyChar) || keyInput.Equals(decimalSep) || keyInput.Equals(negativeSign) || e.KeyChar == '\b' || e.KeyChar == '\x01' || e.KeyChar == '\x03' || e.KeyChar == '\x16' || e.KeyChar == '\x18')
            {
                // Digits, the decimal separator, the sign, Backspace, select all, copy, paste and cut keys are OK
            }
            else
            {
                // Swallow this invalid key
                e.Handled = true;
            }
        }

        /// <summary>
        /// Text that does not parse in the current culture reads as 0.
        /// </summary>
        public double DoubleValue
        {
            get
            {
                double value;
                if (!double.TryParse(this.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                {
                    return 0.0;
                }
                return value;
            }
            set
            {
                this.Text = FormatDouble(value);
            }
        }

        private static string FormatDouble(double value)
        {
            return value.ToString("0.0000", CultureInfo.CurrentCulture);
        }
    }
}
