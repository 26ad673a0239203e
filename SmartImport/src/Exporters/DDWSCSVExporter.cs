/*
 * Writes rows from a SQL data reader to a delimited text file, placing configured default-value
 * columns at fixed positions among the reader's own columns. Export checks the row limit and sets
 * up the progress bar, then requires PreExport to succeed. For each reader row it builds matching
 * header and value lists, formats reader values through ExportFormat, and passes each row to
 * WriteRow, which joins the values with the form's delimiter and optional quotes. ExportFormat
 * converts coordinate and weight values with the unit settings and records the coordinate values
 * in the inherited Current* fields. After the rows, PostExport must succeed for the export to
 * count as done.
 */
using SmartImport.Format_Settings;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace SmartImport.Exporters
{
    public class DDWSCSVExporter : CSVExporter {
        public DDWSCSVExporter(Dictionary<int, ExportClass.DefaultValue> defaultValues, ProgressBar progressBar, System.Data.SqlClient.SqlDataReader reader, String file, Forms.ImportForm form, int count)
            : base(reader, file, form, count) {
            // Store supplied values for default fields and progressbar.
            DefaultValues = defaultValues;
            ProgressBar = progressBar;
        }

        /// <summary>
        /// Keys are positions in the combined output row, not reader ordinals: with 3 reader fields
        /// and one default at key 1, a row comes out as reader0, default, reader1, reader2.
        /// </summary>
        private Dictionary<int, ExportClass.DefaultValue> DefaultValues;

        private ProgressBar ProgressBar;

        public override bool Export() {
            try {
                // One row is kept free for the header line: with MaxRows 10, at most 9 items can
                // be exported.
                if (Count > (MaxRows - 1)) {
                    MessageBox.Show(String.Format("Trying to export {0} items + headers.{1}Max. number of rows for this file format is {2}."
                       , Count, Environment.NewLine, MaxRows), "Export error");
                    return false;
                }
                // Each row steps the bar once, so the rows fill about 80% of it and the success
                // path at the end sets it full. With Count 100, Maximum is 125 and Value is 100
                // after the loop.
                ProgressBar.Maximum = (int)(Count * 1.25);
                ProgressBar.Value = 0;
                ProgressBar.Step = 1;
                if (!PreExport())
                    return false;

                while (Reader.Read()) {
                    List<string> fieldHeaders = new List<string>();
                    List<Object> values = new List<object>();

                    int fieldCounter = 0;
                    // i walks the combined width while fieldCounter tracks the reader ordinal.
                    // Each default key must be below FieldCount + DefaultValues.Count. Otherwise
                    // fieldCounter passes the reader's last field, GetName throws, and the catch
                    // makes Export return false.
                    for (int i = 0; i < Reader.FieldCount + DefaultValues.Count; ++i) {
                        if (DefaultValues.ContainsKey(i)) {
                            fieldHeaders.Add(DefaultValues[i].FieldName);
                            // FieldValue receives the lists built so far for this row, which hold
                            // only the columns to the left. A default can therefore be derived
                            // from earlier columns but not from later ones.
                            values.Add(DefaultValues[i].FieldValue(new Tuple<List<string>,List<object>>(fieldHeaders,values)));
                        } else {
                            var fieldHeader = Reader.GetName(fieldCounter); 
                            fieldHeaders.Add(fieldHeader);
                            var value = Reader.GetValue(fieldCounter);
                            // ExportFormat gets the reader ordinal, not the position in the output
                            // row.
                            values.Add(ExportFormat(value, fieldHeader, fieldCounter));
                            ++fieldCounter;
                        }
                    }

                    // WriteRow reports its own errors and returns true, so a failed write does not
                    // stop the loop.
                    WriteRow(fieldHeaders, values);
                    ProgressBar.PerformStep();
                    ++RowInd;
                }
                // Setting Maximum to 0 clears the bar whenever the export fails.
                if (!PostExport()) {
                    ProgressBar.Maximum = 0;
                    return false;
                }

            } catch (Exception) {
                // Any exception from the reader, formatting or the default values ends up here
                // without a message, and the caller only sees false.
                ProgressBar.Maximum = 0;
                return false;
            }
            ProgressBar.Value = ProgressBar.Maximum;

            // The reported total is the precomputed Count, not the number of rows the loop
            // actually read.
            NumExportedItems = Count;
            return true;
        }


        /// <summary>
        /// Field names are matched without regard to case. Coordinate fields are parsed and
        /// converted from meters to the configured length unit, and weight fields from kg to the
        /// mass unit. LENGTH, NOOFF, WIDTH and FACTOR are only parsed. Commas become dots before
        /// parsing, so "1,5" reads as 1.5. multi is 1, so the division leaves the value unchanged.
        /// </summary>
        protected override object ExportFormat(object oval, string field, int i) {
            //Universal setter for conversion
            decimal multi = 1;
           
            //get length, only call once
            decimal? lengthVal = null;
            bool hasValue = false;
            switch (field.ToUpper()) {
                case "VCG":
                case "LCG":
                case "TCG":
                case "VCG_MIN":
                case "VCG_MAX":
                case "LCG_MIN":
                case "LCG_MAX":
                case "TCG_MIN":
                case "TCG_MAX": {
                    if (Util.IsValidDecimal(Util.CommaToDot(oval.ToString()))) {
                        lengthVal = (decimal)Util.ConvertValidToNumeric(Util.CommaToDot(oval.ToString()));
                        lengthVal = lengthVal / multi;
                        lengthVal = SmartImport.Format_Settings.ExportFormat.ValueInLengthUnitsFromMeters(lengthVal);
                    }
                    // hasValue is true for every recognised field even when parsing fails, so
                    // AdditionalFormatting still treats the field as numeric.
                    hasValue = true;
                    break;
                }
                case "UNITWEIGHT":
                case "WEIGHT": {
                    if (Util.IsValidDecimal(Util.CommaToDot(oval.ToString()))) {
                        lengthVal = (decimal)Util.ConvertValidToNumeric(Util.CommaToDot(oval.ToString()));
                        lengthVal = lengthVal / multi;
                        lengthVal = SmartImport.Format_Settings.ExportFormat.ValueInMassUnitsFromKgs(lengthVal);
                    }
                    hasValue = true;
                    break;
                }
                case "LENGTH":
                case "NOOFF":
                case "WIDTH":
                case "FACTOR": {
                    if (Util.IsValidDecimal(Util.CommaToDot(oval.ToString()))) {
                        lengthVal = (decimal)Util.ConvertValidToNumeric(Util.CommaToDot(oval.ToString()));
                        lengthVal = lengthVal / multi;
                    }
                    hasValue = true;
                    break;
                }
                default:
                    break;
            }

            // The converted value of each coordinate field is stored for the base class. A value
            // that did not parse is stored as 0.
            switch (field.ToUpper()) {
                case "VCG": {
                    if (lengthVal.HasValue)
                        CurrentVCG = lengthVal.Value;
                    else
                        CurrentVCG = 0;
                    break;
                }
                case "VCG_MIN": {
                    if (lengthVal.HasValue)
                        CurrentVCGMin = lengthVal.Value;
                    else
                        CurrentVCGMin = 0;
                    break;
                }
                case "VCG_MAX": {
                    if (lengthVal.HasValue)
                        CurrentVCGMax = lengthVal.Value;
                    else
                        CurrentVCGMax = 0;
                    break;
                }
                case "LCG": {
                    if (lengthVal.HasValue)
                        CurrentLCG = lengthVal.Value;
                    else
                        CurrentLCG = 0;
                    break;
                }
                case "LCG_MIN": {
                    if (lengthVal.HasValue)
                        CurrentLCGMin = lengthVal.Value;
                    else
                        CurrentLCGMin = 0;
                    break;
                }
                case "LCG_MAX": {
                    if (lengthVal.HasValue)
                        CurrentLCGMax = lengthVal.Value;
                    else
                        CurrentLCGMax = 0;
                    break;
                }
                case "TCG": {
                    if (lengthVal.HasValue)
                        CurrentTCG = lengthVal.Value;
                    else
                        CurrentTCG = 0;
                    break;
                }
                case "TCG_MIN": {
                    if (lengthVal.HasValue)
                        CurrentTCGMin = lengthVal.Value;
                    else
                        CurrentTCGMin = 0;
                    break;
                }
                case "TCG_MAX": {
                    if (lengthVal.HasValue)
                        CurrentTCGMax = lengthVal.Value;
                    else
                        CurrentTCGMax = 0;
                    break;
                }
            }

            // The converted decimal replaces the original only if parsing succeeded. Otherwise the
            // reader's object passes through unchanged.
            if (lengthVal.HasValue) {
                oval = lengthVal;
            }
            /*format according to specification of field*/
            return AdditionalFormatting(field, oval, hasValue);
        }

        /// <summary>
        /// Example: values [A, 2], delimiter ";" and quotes on give "A";"2"; and the trailing ";"
        /// is then removed.
        /// </summary>
        public override bool WriteRow(List<string> names, List<Object> values) {
            try {
                var builder = new System.Text.StringBuilder();
                int valInd = 0;

				string customDelimiter = Form.CustomDelimiterExportTextBox.Text;

                /*Add all elements separated with the custom delimiter*/
                string outerQuotesEcloser = Form.ExportEncloseValuesWithQuotesMarksCheckBox.Checked ? "\"" : "";

                for (int i = 0; i < values.Count; ++i) {
                    if (valInd < values.Count) {
                        builder.Append(String.Format("{0}{1}{0}{2}", outerQuotesEcloser, values[valInd], customDelimiter));
                        valInd++;
                    }
                }
                // Removes the delimiter added after the last value. With an empty delimiter this
                // removes nothing.
                if (builder.Length >= customDelimiter.Length) {
                    builder.Remove(builder.Length - customDelimiter.Length, customDelimiter.Length); //Delete the last delimiter
                }

                _writer.WriteLine(builder.ToString());
            } catch (Exception e) {
                // The error is only shown to the user. The method still returns true below.
                MessageBox.Show(String.Format("CSVExporter: Error when writing row to file{0}.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
            }
            return true;
        }

        /// <summary>
        /// The header of the fixed columns, which the item mapping does not shape.
        /// </summary>
        protected override string HeaderLine() {
            // The header line uses the same delimiter text box that WriteRow uses for the data
            // rows.
            return MakeHeaders(Form.CustomDelimiterExportTextBox.Text);
        }

        /// <summary>
        /// Sets all fetched headers.
        /// </summary>
        /// <returns>Fetched header titles.</returns>
        protected override List<string> FetcHeaderTitles() {
            // Each default name is inserted at its key. This matches the column order Export
            // builds when keys are visited in ascending order: base [a, b] with keys 0 and 2 gives
            // [d0, a, d2, b]. A key greater than the list length at the time of insertion makes
            // Insert throw.
            var baseList = base.FetcHeaderTitles();
            foreach (var index in DefaultValues.Keys) {
                baseList.Insert(index, DefaultValues[index].FieldName);
            }
            return baseList;
        }

        /// <summary>
        /// Transforms the coordinates in the provided row per the coordinate transform settings.
        /// </summary>
        /// <param name="fieldHeaders">The headers of the row (fields).</param>
        /// <param name="values">The values of the row.</param>
        protected override void TransformCoordinates(List<string> fieldHeaders, ref List<object> values) {
            // Do nothing!
        }
    }
}
