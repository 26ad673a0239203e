/*
 * Writes each record as one fixed-width text line, placing every field at the 1-based column span
 * set in the mapping view. Setup, run from the constructor, reads the mapping once into a table of
 * FieldData keyed by database field, plus a separate list for [SKIP] entries. DoPreExport opens a
 * UTF-8 writer. WriteRow builds a blank line, overwrites each field's span through InsertValue and
 * writes the line with trailing blanks trimmed, and DoPostExport closes the writer. Numbers are
 * written without a decimal point, with a fixed number of decimals and optional sign indicator
 * characters. Text is left-aligned and numbers right-aligned, and both are cut to the span width.
 */
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using SmartImport.Forms;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System;

namespace SmartImport.Exporters
{
    public class FlatFileExporter : AbstractExporter
    {
        public FlatFileExporter(SqlDataReader reader, string file, ImportForm form, int count):base(reader,file,form,count)
        {
            // No row limit applies to a text file.
            MaxRows = int.MaxValue;
            Setup();
        }
        
        private void Setup()
        {
            _fields = new System.Collections.Hashtable();
            _minStartCol = FormatField.MinStartCol;
            _maxStopCol = FormatField.MaxStartCol;
            _skipList = new List<FieldData>();
            Format_Settings.MappingView Map = Format_Settings.MappingView.Instance(Form);
            for (int i = 0; i < Map.ItemCount(); i++)
            {
                Format_Settings.MappingView.MappingViewItem item = Map[i];
                string col = item[Format_Settings.MappingView.Header.DatabaseField];
                // Only the first mapping of a database field is kept and later duplicates are
                // ignored, while every [SKIP] entry is recorded.
                if (col.ToUpper() == "[SKIP]" || !_fields.ContainsKey(col))
                {
                    FieldData data = new FieldData();
                    int val;
                    // Start, end and decimals settings that are not valid integers fall back to 0.
                    if (!int.TryParse(item[Format_Settings.MappingView.Header.Start], NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                        val = 0;
                    data.FromCol = val;
                    if (data.FromCol < _minStartCol)
                        _minStartCol = data.FromCol;
                    if (!int.TryParse(item[Format_Settings.MappingView.Header.ToColumn], NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                        val = 0;
                    data.ToCol = val;
                    if (data.ToCol > _maxStopCol)
                        _maxStopCol = data.ToCol;
                    // Length counts both end columns and works whichever end is given first, e.g.
                    // start 5 and end 12 give 8.
                    data.Length = Math.Max(data.FromCol, data.ToCol)-Math.Min(data.FromCol, data.ToCol)+1;
                    StringBuilder strBuilder = new StringBuilder(data.Length);
                    strBuilder.Append(' ', data.Length);
                    data.Mask = strBuilder.ToString();
                    string ind = item[Format_Settings.MappingView.Header.Indicator];
                    data.NegInd = '-';
                    data.PosInd = '-';
                    // The indicator text is split on '-', so "X-Y" makes 'X' the negative and 'Y'
                    // the positive indicator. A blank or "-" setting keeps both at '-', which
                    // InsertValue treats as a plain minus sign and no positive suffix.
                    if (ind.Trim() != "-" && ind.Trim() != "")
                    {
                        string[] tokens = ind.Split(new char[] { '-' });
                        if( tokens.Length>0 && tokens[0].Length>0 )
                            data.NegInd = tokens[0][0];
                        if (tokens.Length > 1 && tokens[1].Length > 0)
                            data.PosInd = tokens[1][0];
                    }
                    if (!int.TryParse(item[Format_Settings.MappingView.Header.Decimals], NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                        val = 0;
                    data.Decimals = val;
                    if (col.ToUpper() == "[SKIP]")
                        this._skipList.Add(data);
                    else
                        _fields.Add(col, data);
                }
            }
        }

        public override bool DoPreExport()
        {
            try
            {
                _writer = new StreamWriter(File,false,Encoding.UTF8);
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Can't open file {0} for writing.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
                return false;
            }
            return true;
        }

        public override bool DoPostExport()
        {
            try
            {
                _writer.Close();
            }
            catch(Exception )
            {
                return false;
            }
            return true;

        }

        public override bool WriteRow(List<string> names, List<object> values)
        {
            try
            {
                // The line starts as all spaces with length _maxStopCol-_minStartCol+1, so every
                // field span can be overwritten in place and columns covered by no field stay
                // blank.
                StringBuilder strBuilder = new StringBuilder(_maxStopCol-_minStartCol+1);
                strBuilder.Insert(0, " ", strBuilder.Capacity);
                for (int i = 0; i < names.Count; i++)
                {
                    InsertValue(values[i], names[i], strBuilder);
                }
                // Trailing whitespace is trimmed, so a written line can be shorter than the full
                // layout.
                _writer.WriteLine(strBuilder.ToString().TrimEnd(new char[]{' ','\t','\n'}));
            }
            catch (Exception e)
            {
                // A failing field drops the whole line, since WriteLine is never reached. The
                // error is shown and true is still returned.
                MessageBox.Show(string.Format("FlatFileExporter: Error when writing row to file{0}.{1}{2}", File, Environment.NewLine, e.Message), "Export error");
            }
            return true;
        }

        private void InsertValue(object val, string field, StringBuilder row)
        {
            string value = val.ToString();
            // For a field with no mapping the Hashtable yields null and this unboxing throws,
            // which WriteRow catches.
            FieldData data = (FieldData)_fields[field];
            bool isNumeric = false;
            // A NULL value fills its whole span with spaces.
            if (val == DBNull.Value)
            {
                // FromCol is 1-based, hence the -1 when indexing into the builder.
                row.Remove(data.FromCol-1, data.Length).Insert(data.FromCol-1, PadValue(" ", data, false));
                return;
            }
            if (FormatField.IsNumericField(field))
            {
                isNumeric = true;
                // Culture-dependent number text may use a comma as decimal separator, so commas
                // become dots before the split on '.'.
                value = Util.CommaToDot(val.ToString());
                decimal dec = Util.ConvertValidToNumeric(value);
                dec = Math.Round(dec, data.Decimals);
                value = Util.CommaToDot(dec.ToString());
                // With 2 decimals, 12.3456 rounds to 12.35, splits into "12" and "35" and becomes
                // "1235". A value of 3.5 gets its fraction padded to "50" and becomes "350", so
                // the decimal point is implied by the layout.
                string[] tokens = value.Split(new char[] { '.' });
                string pref = tokens[0];
                string suff = "";
                if (tokens.Length > 1)
                    suff = tokens[1];
                suff = PadDecimals(suff, data);
                value = string.Format("{0}{1}",pref,suff.Substring(0,Math.Min(suff.Length,data.Decimals)));
                // A negative value with a set indicator loses its leading minus and gets the
                // indicator appended, e.g. -3.5 with 2 decimals and indicator 'X' gives "350X".
                if (dec < 0 && data.NegInd != '-')
                {
                    value = value.TrimStart(new char[] { '-' });
                    value = string.Format("{0}{1}", value, data.NegInd);
                }
                // Zero and positive values get the positive indicator appended when one is set.
                if (dec >= 0 && data.PosInd != '-')
                    value = string.Format("{0}{1}", value, data.PosInd);
            }
            row.Remove(data.FromCol-1, data.Length).Insert(data.FromCol-1, PadValue(value, data, isNumeric));
        }

        private string PadDecimals(string value, FieldData data)
        {
            // Right-pads the fraction with zeros up to Decimals, e.g. "5" becomes "50" for 2
            // decimals; a longer fraction is returned unchanged.
            int span = data.Decimals - value.Length;
            if (span > 0)
            {
                StringBuilder builder = new StringBuilder(value, value.Length + span);
                builder.Append('0', span);
                return builder.ToString();                
            }
            return value;
        }

        private string PadValue(string value, FieldData data, bool isNumeric)
        {
            // A shorter value is padded to the span width: numbers are padded on the left so they
            // align right, and text on the right. A longer value keeps only its first Length
            // characters.
            int span = data.Length - value.Length;
            if (span > 0)
            {
                StringBuilder spaces = new StringBuilder(span);
                if (isNumeric)
                {
                    spaces.Append(NumPadChar,span);
                    value = string.Format("{0}{1}",spaces,value);
                }
                else
                {
                    spaces.Append(StringPadChar, span);
                    value = string.Format("{0}{1}", value, spaces);
                }
            }
            else if (span < 0)
            {
                value = value.Substring(0,data.Length);
            }
            return value;
        }

        #region Fields
        /// <summary>
        /// Layout of one mapped field: its 1-based inclusive column span, the width of that span,
        /// the sign indicator characters and the number of decimals.
        /// </summary>
        private struct FieldData
        {
            public int FromCol;
            public int ToCol;
            public int Length;
            public char NegInd;
            public char PosInd;
            public int Decimals;
            public string Mask;
        }

        private int _minStartCol;
        private int _maxStopCol;
        private System.Collections.Hashtable _fields;
        private const char StringPadChar = ' ';
        private const char NumPadChar = ' ';
        private List<FieldData> _skipList;
        private StreamWriter _writer;
        #endregion
    }
}
