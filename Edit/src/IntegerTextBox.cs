/*
 * Restricts a highlighting text box to integer input: OnKeyPress swallows keys other than digits,
 * the culture's negative sign and a few control keys, and IntegerValue writes an int as text and
 * reads the text back as an int, giving 0 whenever it does not parse.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Edit
{
    class IntegerTextBox : HighlightedTextBox
    {
        public IntegerTextBox()
        {
            // Starts at "0" so IntegerValue reads a real number before any typing.
            this.Text = "0";
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;

            string digitSep = numberFormatInfo.NumberDecimalSeparator;
            string firstDigit = numberFormatInfo.NumberGroupSeparator;

            string negativeSign = numberFormatInfo.NegativeSign;

            string keyInput = e.KeyChar.ToString();

            if (Char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (keyInput.Equals(negativeSign))
            {
                // negative sign is OK
            }
            else if (e.KeyChar == '\b' || e.KeyChar == '\x01' || e.KeyChar == '\x03' || e.KeyChar == '\x16' || e.KeyChar == '\x18')
            {
                // Backspace, select all, copy, paste and cut keys are OK
            }
            else
            {
                // Swallow this invalid key
                e.Handled = true;
            }
        }

        public int IntegerValue
        {
            get 
            {
                return SafeParseTextBoxToInt();
            }
            set
            {
                SafeSetTextBoxToInt(value);
            }
        }

        private int SafeParseTextBoxToInt()
        {
            string sValue = this.Text;

            int intValue = 0;
            // TryParse uses the current culture; text such as "", "-" or "12a", or a value beyond
            // int range, makes it fail, and the getter then returns 0.
            bool bResult = int.TryParse(sValue, out intValue);

            if (bResult == false)
            {
                return 0;
            }

            return intValue;
        }

        private void SafeSetTextBoxToInt(int value)
        {
            this.Text = value.ToString();
        }
    }
}
