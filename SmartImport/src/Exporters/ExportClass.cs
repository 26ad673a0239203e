using System;
using SmartImport.Forms;

namespace SmartImport.Exporters
{
       /// <summary>
       /// ExportType is shared static state that holds the currently selected export format.
       /// </summary>
       public static class ExportClass
    {
        public static ExportTypeID ExportType = ExportTypeID.Undefined;

        public enum ExportTypeID
        {
            Undefined = 0,
            CSV = 1,
            Flat = 2,
            ExcelNPOI = 3,
            ExcelEPPlus = 4
        }

        #region Handling Exports
        // Handling Exports

        /// <summary>
        /// A class containing data about default export values
        /// </summary>
        public class DefaultValue
        {
            /// <summary>
            /// Field name of the default value
            /// </summary>
            public string FieldName;
            /// <summary>
            /// Value of the default value
            /// </summary>
            private object DefValue;
            /// <summary>
            /// Calculation of the default value
            /// </summary>
            private Func<object, object> CalcValue;
            /// <summary>
            /// Whether the default value is a number
            /// </summary>
            private bool IsNumber;


            /// <summary>
            /// Define the default value containter
            /// </summary>
            /// <param name="fieldName"></param>
            /// <param name="defaultValue"></param>
            public DefaultValue(string fieldName, object defaultValue, bool isNumber, Func<object, object> calcValue)
            {
                FieldName = fieldName;
                DefValue = defaultValue;
                CalcValue = calcValue;

                IsNumber = isNumber;
            }

            /// <summary>
            /// Returns an object of the default value
            /// </summary>
            public object FieldValue(object item)
            {
                if (CalcValue == null)
                {
                    return FormatForExport(DefValue);
                }

                return FormatForExport(CalcValue(item));
            }

            /// <summary>
            /// Format the value; currently all the results go through the
            /// custom delimiter check
            /// </summary>
            private object FormatForExport(object value)
            {
                // Null passes through unformatted, so a null default is exported as null rather
                // than as text.
                if (value == null)
                {
                    return value;
                }

                string stringVal = value.ToString();
                if (stringVal == null)
                {
                    return value;
                }

                // Numbers and text each have their own checkbox and replacement text, but both
                // look for the same custom delimiter.
                if (IsNumber)
                {
                    // Reads the live form controls on every call, so settings changed in the form
                    // apply to the next exported value.
                    if (ImportForm.Instance.ExportNumericalFieldReplacementCheckBox.Checked)
                    {
                        stringVal = stringVal.Replace(ImportForm.Instance.CustomDelimiterExportTextBox.Text, 
                            ImportForm.Instance.ExportNumericalFieldReplacementTextBox.Text);
                    }
                }
                else
                {
                    if (ImportForm.Instance.ExportTextFieldReplacementCheckBox.Checked)
                    {
                        stringVal = stringVal.Replace(ImportForm.Instance.CustomDelimiterExportTextBox.Text, 
                            ImportForm.Instance.ExportTextFieldReplacementTextBox.Text);
                    }
                }

                // Any non-null value comes back as a string, even when no replacement was applied.
                return stringVal;
            }
        }
        #endregion
    }
}
