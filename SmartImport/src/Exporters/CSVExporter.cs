/*
 * Writes the export as a delimited text file using the form's delimiter, quoting and replacement
 * settings. DoPreExport opens the file and writes a quoted header line, WriteRow writes each row,
 * and DoPostExport closes the writer. Both the header and the rows walk the mapping's database
 * fields in order, putting a [Skip] column wherever the mapping has a [Skip] row and otherwise
 * taking the next title or value.
 */
using SmartImport.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace SmartImport.Exporters
{
    /// <summary>
    /// Class for exporting data to CSV format.
    /// </summary>
    public class CSVExporter : AbstractExporter
    {
        /// <summary>
        /// File writer.
        /// </summary>
        protected StreamWriter _writer;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CSVExporter(SqlDataReader reader, string file, ImportForm form, int count) : base(reader, file, form, count)
        {
            // Set after the base constructor, which leaves it at 0; with int.MaxValue, Export
            // rejects only a Count of int.MaxValue.
            MaxRows = int.MaxValue;

            Setup();
        }

        /// <summary>
        /// Set some default properties.
        /// </summary>
        private void Setup()
        {
        }

        /// <summary>
        /// See base.
        /// </summary>
        protected override string GetHeader(int index)
        {
            // Uses only the generated header titles and ignores the mapping's field titles that
            // the base version prefers.
            var header = "";
            if (index < HeaderTitles.Count)
            {
                header = HeaderTitles[index];
            }
            return header;
        }

        /// <summary>
        /// Open the stream for writing and print headers.
        /// </summary>
        public override bool DoPreExport()
        {
            try
            {
                // Overwrites an existing file. Encoding.UTF8 makes StreamWriter write a byte order
                // mark first.
                _writer = new StreamWriter(File, false, Encoding.UTF8);
                // The header line is always quoted. It has the custom delimiter and the columns of
                // the data rows, whose quoting is optional.
                _writer.WriteLine(HeaderLine());
            }
            catch (Exception ex)
            {
                MessageBox.Show($"CSVExporter:Can't open file {File} for writing.{Environment.NewLine}{ex.Message}", "Export error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The header of the columns that WriteRow writes: a [Skip] line of the mapping gets a
        /// [Skip] column, the other lines take the next title.
        /// </summary>
        protected virtual string HeaderLine()
        {
            var title = 0;
            // Where and Select run element by element, so the title counter goes up only for
            // non-skip rows and in order. For database fields A, [Skip], B and C with titles TA
            // and TB, the result is "TA", "[Skip]", "TB"; C is dropped once the titles run out.
            return string.Join(Form.CustomDelimiterExportTextBox.Text, DatabaseFields.Where(f => IsSkipField(f) || title < HeaderTitles.Count)
                .Select(f => "\"" + (IsSkipField(f) ? SkipField : GetHeader(title++)) + "\""));
        }

        public override bool DoPostExport()
        {
            try
            {
                // Close flushes the buffered rows to the file.
                _writer.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        protected override object AdditionalFormatting(string fieldName, object value, bool isNumericalField)
        {
            if (value == null)
            {
                return value;
            }

            var retval = value.ToString();

            if (retval == null)
            {
                return value;
            }

            // Replaces the delimiter inside a value so it cannot split the column. Numeric and
            // text values use separate settings. With delimiter "," and replacement ".", "1,5"
            // becomes "1.5".
            if (isNumericalField)
            {
                if (Form.ExportNumericalFieldReplacementCheckBox.Checked)
                {
                    retval = retval.Replace(Form.CustomDelimiterExportTextBox.Text, Form.ExportNumericalFieldReplacementTextBox.Text);
                }
            }
            else
            {
                if (Form.ExportTextFieldReplacementCheckBox.Checked)
                {
                    retval = retval.Replace(Form.CustomDelimiterExportTextBox.Text, Form.ExportTextFieldReplacementTextBox.Text);
                }
            }

            return retval;
        }

        /// <summary>
        /// See base.
        /// </summary>
        public override bool WriteRow(List<string> names, List<object> values)
        {
            try
            {
                var sb = new StringBuilder();
                var curValInd = 0;
                var quotechar = Form.ExportEncloseValuesWithQuotesMarksCheckBox.Checked ? "\"" : "";
                var sep = Form.CustomDelimiterExportTextBox.Text;
                // Values are consumed only on non-skip mapping rows, so a [Skip] row puts a
                // literal [Skip] cell in place without using up a value. Mapping rows beyond the
                // number of values add nothing.
                for (var i = 0; i < DatabaseFields.Count; i++)
                {
                    if (IsSkipField(DatabaseFields[i]))
                    {
                        sb.Append($"{quotechar}{SkipField}{quotechar}{sep}");
                    }
                    else
                    {
                        if (curValInd < values.Count)
                        {
                            sb.Append($"{quotechar}{values[curValInd]}{quotechar}{sep}");
                            curValInd++;
                        }
                    }
                }
                _writer.WriteLine(sb.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show($"CSVExporter: Error when writing row to file{File}.{Environment.NewLine}{ex.Message}", "Export error");
            }
            return true;
        }
    }
}
