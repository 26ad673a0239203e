/*
 * Exports the rows of a SQL query result to a file, with one subclass per file format, while
 * showing progress on the import form's progress bar. Export checks the row limit, calls PreExport
 * to read the column names and build the header titles, then reads rows one at a time. Each cell
 * goes through ExportFormat, which applies the mapping multiplier and unit conversion and records
 * coordinate values in the Current* properties. TransformCoordinates then writes those coordinates
 * back into the row, transformed if the form asks for it, before the subclass's WriteRow writes it
 * and PostExport finishes. Reader and the column indices are static, so every exporter instance
 * shares them.
 */
using SmartImport.Exporters;
using SmartImport.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Numerics;
using System.Globalization;
using SmartImport.Format_Settings;

namespace SmartImport.Exporters
{
    public abstract class AbstractExporter
    {
        protected string File;
        protected ImportForm Form;
        /// <summary>
        /// Number of rows the caller expects to export. Export checks it against MaxRows, sizes the
        /// progress bar from it and copies it to NumExportedItems on success.
        /// </summary>
        protected int Count;
        /// <summary>
        /// Index of the next row to write; Export increments it after each written row.
        /// </summary>
        public int RowInd;
        private List<string> _databaseFields;
        private List<string> _fieldTitles;

        protected const string SkipField = "[Skip]";
        /// <summary>
        /// Filled by FetcHeaderTitles; the first name seen for a title wins.
        /// </summary>
        protected Dictionary<string, string> TitleToName; // Title, Name

        /// <summary>
        /// Static, so SetReader or a new constructor call replaces the reader for every exporter
        /// instance.
        /// </summary>
        protected static SqlDataReader Reader { get; set; }

        /// <summary>
        /// The Current* properties hold the coordinates of the row being exported. ExportFormat
        /// sets them per cell, after the multiplier and unit conversion, and TransformCoordinates
        /// may replace them before they are written.
        /// </summary>
        public decimal CurrentVCG { get; set; }
        public decimal CurrentVCGMin { get; set; }
        public decimal CurrentVCGMax { get; set; }
        public decimal CurrentLCG { get; set; }
        public decimal CurrentLCGMin { get; set; }
        public decimal CurrentLCGMax { get; set; }
        public decimal CurrentTCG { get; set; }
        public decimal CurrentTCGMin { get; set; }
        public decimal CurrentTCGMax { get; set; }

        /// <summary>
        /// Inverse of the mapping transformation, built once in the constructor from the form's
        /// settings at that moment.
        /// </summary>
        protected Matrix4x4 InvTransMat;

        protected AbstractExporter(SqlDataReader reader, string file, ImportForm form, int count)
        {
            Reader = reader;
            File = file;
            Form = form;
            Count = count;
            // NumExportedItems and MaxRows start at 0, so a subclass must raise MaxRows after this
            // constructor. With MaxRows 0, Export rejects any Count of 0 or more.
            RowInd = 0;
            NumExportedItems = 0;
            MaxRows = 0;
            MakeInvTransMat(out InvTransMat);
        }

        /// <summary>
        /// Builds the form's transformation matrix through FormatField and inverts it. It returns
        /// false when the matrix has no inverse; the constructor discards that result.
        /// </summary>
        private bool MakeInvTransMat(out Matrix4x4 invertedMatrix)
        {
            FormatField.Form = Form;
            FormatField.MakeTransMat(Form);



            if (!Matrix4x4.Invert(FormatField.TransMat, out invertedMatrix))
            {
                return false;
            }
            return true;
        }

        public void SetReader(SqlDataReader reader)
        {
            Reader = reader;
        }

        /// <summary>
        /// Writes one row of values.
        /// </summary>
        public abstract bool WriteRow(List<string> names, List<object> values);

        /// <summary>
        /// Export data from SQLReader
        /// </summary>
        /// <returns>True if export is successfull.</returns>
        public virtual bool Export()
        {
            try
            {
                // One row is kept for the header line. With MaxRows 10, a Count of 10 gives 10 > 9
                // and is rejected, while 9 passes.
                if (Count > (MaxRows - 1))
                {
                    System.Windows.Forms.MessageBox.Show($"Trying to export {Count} items + headers.{Environment.NewLine}Max. number of rows for this file format is {MaxRows}.", "Export error");
                    return false;
                }

                // The bar is sized to 125% of the row count and steps once per row, so rows fill
                // it to 80% before the final assignment below sets it to full. For example, Count
                // 100 gives Maximum 125; 100 steps reach 100, then Value is set to 125.
                Form.exportProgressBar.Maximum = (int)(Count * 1.25);
                Form.exportProgressBar.Value = 0;
                Form.exportProgressBar.Step = 1;

                // Runs after the limit check and before the first Read, so the column names and
                // header titles come from the reader's schema and the file is only opened for an
                // export that can go ahead.
                if (PreExport() == false)
                    return false;

                while (Reader.Read())
                {
                    var names = new List<string>();
                    var values = new List<object>();

                    // Cells are formatted in column order, and ExportFormat uses the column index
                    // i to find the matching mapping row.
                    for (var i = 0; i < Reader.FieldCount; i++)
                    {
                        var fieldHeader = Reader.GetName(i);
                        names.Add(fieldHeader);
                        var OVal = Reader.GetValue(i);
                        values.Add(ExportFormat(OVal, fieldHeader, i));
                    }

                    // Must run after every cell of the row is formatted, because ExportFormat
                    // fills the Current* values that this step reads.
                    TransformCoordinates(names, ref values);

                    // A failed write ends the export and returns false, like an exception does.
                    if (!WriteRow(names, values))
                    {
                        Form.exportProgressBar.Maximum = 0;
                        return false;
                    }
                    Form.exportProgressBar.PerformStep();
                    RowInd++;
                }

                if (!PostExport())
                {
                    Form.exportProgressBar.Maximum = 0;
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception, including those from formatting, the mapping lookup or the
                // subclass, ends the export with false and empties the progress bar.
                Form.exportProgressBar.Maximum = 0;
                return false;
            }
            Form.exportProgressBar.Value = Form.exportProgressBar.Maximum;
            // On success the reported count is the expected Count, not RowInd.
            NumExportedItems = Count;
            return true;
        }

        /// <summary>
        /// Overwrites every coordinate column of the row with the matching Current* value, after
        /// first mapping the point and its min/max box through the inverse transformation when the
        /// form enables it. The cell's value becomes a decimal and replaces whatever ExportFormat
        /// returned for that column. A coordinate that did not parse was recorded as 0, so it is
        /// written as 0.
        /// </summary>
        protected virtual void TransformCoordinates(List<string> fieldHeaders, ref List<object> values)
        {
            /// Apply the XYZ mapping transformation before writing the coordinates to the CSV file, if:
            /// - The "Transform XYZ coordinates from mapping fields" checkbox is set
            /// - A current transformation mapping has been defined (TransMat)
            if (Form.exportTransformationCB.Checked && Form.TransNoneRB.Checked == false)
            {
                // Vector3 works in float, so the decimal values lose precision when converted and
                // again when converted back.
                Vector3 TransformedCoordinates = Vector3.Transform(new Vector3((float)CurrentLCG, (float)CurrentTCG, (float)CurrentVCG), InvTransMat);
                CurrentLCG = (decimal)TransformedCoordinates.X;
                CurrentTCG = (decimal)TransformedCoordinates.Y;
                CurrentVCG = (decimal)TransformedCoordinates.Z;


                // All eight corners of the min/max box are transformed, because after a rotation
                // any corner can become the extreme on an axis. For example, an inverse matrix
                // that swaps X and Y turns a box with LCG 0..2 and TCG 0..1 into LCG 0..1 and TCG
                // 0..2.
                List< Vector3> NonTransformedMinMaxVectors = new List< Vector3>();
                List< Vector3> TransformedMinMaxVectors= new List< Vector3>();

                //// Create Min/Max vector 
                NonTransformedMinMaxVectors.Add(new Vector3((float)CurrentLCGMin, (float)CurrentTCGMin, (float)CurrentVCGMin));
                NonTransformedMinMaxVectors.Add(new Vector3((float)CurrentLCGMin, (float)CurrentTCGMin, (float)CurrentVCGMax));
                NonTransformedMinMaxVectors.Add(new Vector3((float)CurrentLCGMin, (float)CurrentTCGMax, (float)CurrentVCGMin));
                NonTransformedMinMaxVectors.Add(new Vector3((float)CurrentLCGMin, (float)CurrentTCGMax, (float)CurrentVCGMax));
                NonTransformedMinMaxVectors.Add(new Vector3((float)CurrentLCGMax, (float)CurrentTCGMin, (float)CurrentVCGMin));
                NonTransformedMinMaxVectors.Add(new Vector3((float)CurrentLCGMax, (float)CurrentTCGMin, (float)CurrentVCGMax));
                NonTransformedMinMaxVectors.Add(new Vector3((float)CurrentLCGMax, (float)CurrentTCGMax, (float)CurrentVCGMin));
                NonTransformedMinMaxVectors.Add(new Vector3((float)CurrentLCGMax, (float)CurrentTCGMax, (float)CurrentVCGMax));

                foreach (Vector3 currentMinMax in NonTransformedMinMaxVectors)
                {
                    Vector3 TransformedMinMax = Vector3.Transform(currentMinMax, InvTransMat);
                    TransformedMinMaxVectors.Add(TransformedMinMax);
                }
                // The new axis-aligned box is the smallest box that holds all eight transformed
                // corners.
                double MinLCG = Double.MaxValue;
                double MinTCG = Double.MaxValue;
                double MinVCG = Double.MaxValue;
                double MaxLCG = Double.MinValue;
                double MaxTCG = Double.MinValue;
                double MaxVCG = Double.MinValue;

                foreach (Vector3 TransformedMinMaxVector in TransformedMinMaxVectors)
                {
                    if (TransformedMinMaxVector.X <= MinLCG)
                        MinLCG = TransformedMinMaxVector.X;
                    if (TransformedMinMaxVector.Y <= MinTCG)
                        MinTCG = TransformedMinMaxVector.Y;
                    if (TransformedMinMaxVector.Z <= MinVCG)
                        MinVCG = TransformedMinMaxVector.Z;
                    if (TransformedMinMaxVector.X >= MaxLCG)
                        MaxLCG = TransformedMinMaxVector.X;
                    if (TransformedMinMaxVector.Y >= MaxTCG)
                        MaxTCG = TransformedMinMaxVector.Y;
                    if (TransformedMinMaxVector.Z >= MaxVCG)
                        MaxVCG = TransformedMinMaxVector.Z;
                }

                CurrentLCGMin = (decimal)MinLCG;
                CurrentTCGMin = (decimal)MinTCG;
                CurrentVCGMin = (decimal)MinVCG;
                CurrentLCGMax = (decimal)MaxLCG;
                CurrentTCGMax = (decimal)MaxTCG;
                CurrentVCGMax = (decimal)MaxVCG;

            }

            for (var j = 0; j < fieldHeaders.Count; j++)
            {
                // Header names are matched exactly here, so a column named "vcg" is left as
                // ExportFormat returned it. ExportFormat matches the same names without regard to
                // case.
                switch (fieldHeaders[j])
                {
                    case "VCG":
                        values[j] = CurrentVCG;
                        break;
                    case "VCG_min":
                        values[j] = CurrentVCGMin;
                        break;
                    case "VCG_max":
                        values[j] = CurrentVCGMax;
                        break;
                    case "LCG":
                        values[j] = CurrentLCG;
                        break;
                    case "LCG_min":
                        values[j] = CurrentLCGMin;
                        break;
                    case "LCG_max":
                        values[j] = CurrentLCGMax;
                        break;
                    case "TCG":
                        values[j] = CurrentTCG;
                        break;
                    case "TCG_min":
                        values[j] = CurrentTCGMin;
                        break;
                    case "TCG_max":
                        values[j] = CurrentTCGMax;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Used to setup and start instance
        /// </summary>
        /// <returns>True if ok</returns>
        public bool PreExport()
        {
            // FieldNames must be fetched first, because FetcHeaderTitles builds its titles from
            // them.
            FieldNames = FetchFieldNames();
            HeaderTitles = FetcHeaderTitles();
            return DoPreExport();
        }

        public bool PostExport()
        {
            return DoPostExport();
        }

        /// <summary>
        /// Overridable method ("template method") for doing additional pre export steps. Default returns true.
        /// </summary>
        public virtual bool DoPreExport()
        {
            return true;
        }

        /// <summary>
        /// Overridable method ("template method") for doing additional post export steps. Default returns true.
        /// </summary>
        public virtual bool DoPostExport()
        {
            return true;
        }

        /// <summary>
        /// Is the field name a pseudo field for skipping columns in export
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        protected virtual bool IsSkipField(string s)
        {
            // Matches "[Skip]" in any letter case.
            return s.ToUpper() == SkipField.ToUpper();
        }

        /// <summary>
        /// Skips to next row in Export writing.
        /// Should be called by derived classes after exporting row.
        /// </summary>
        protected virtual void NextRow()
        {
            // Same step and increment that Export performs after each WriteRow.
            Form.exportProgressBar.PerformStep();
            RowInd++;
        }

        /// <summary>
        /// Get number of exported rows.
        /// </summary>
        public int NumExportedItems { get; protected set; }

        /// <summary>
        /// Get max possible rows for export.
        /// </summary>
        public int MaxRows { get; protected set; }

        /// <summary>
        /// Filled from the mapping on first access; later accesses return that same list, so later
        /// mapping edits are not seen.
        /// </summary>
        protected List<string> FieldTitles
        {
            get
            {
                if (_fieldTitles == null)
                {
                    FetchFieldTitles();
                }
                return _fieldTitles;
            }
        }

        private void FetchFieldTitles()
        {
            var mapping = MappingView.Instance(Form);
            _fieldTitles = new List<string>(mapping.ItemCount());
            for (var i = 0; i < mapping.ItemCount(); i++)
            {
                var item = mapping[i];
                // Drops rows titled exactly "[Skip]", so the list indexes non-skipped titles. This
                // match is case-sensitive, unlike IsSkipField.
                if (item[MappingView.Header.FieldTitle] != SkipField)
                    _fieldTitles.Add(item[MappingView.Header.FieldTitle]);
            }
        }

        /// <summary>
        /// Holds every mapping row's database field, [Skip] rows included, in mapping order, cached
        /// on first access like FieldTitles.
        /// </summary>
        protected List<string> DatabaseFields
        {
            get
            {
                if (_databaseFields == null)
                {
                    FetchDatabaseFields();
                }
                return _databaseFields;
            }
        }

        private void FetchDatabaseFields()
        {
            var mapping = MappingView.Instance(Form);
            _databaseFields = new List<string>(mapping.ItemCount());
            for (var i = 0; i < mapping.ItemCount(); i++)
            {
                var item = mapping[i];
                _databaseFields.Add(item[MappingView.Header.DatabaseField]);
            }
        }


        /// <summary>
        /// Actual header titles to output as formated collection of FieldNames.
        /// 
        /// Invariant: Length equal to number columns.
        /// </summary>
        protected List<string> HeaderTitles { get; set; }

        /// <summary>
        /// Format and return the header titles.
        ///         
        /// </summary>
        /// <returns>Newly formated headers from FieldNames.</returns>
        protected virtual List<string> FetcHeaderTitles()
        {
            // Titles start from the database's field titles and are then overridden or extended by
            // the code titles. Duplicate titles are dropped, so the result can be shorter than
            // FieldNames. A repeated column name makes Hashtable.Add throw, which Export turns
            // into a false result.
            var res = new List<string>(FieldNames.Count);
            var FieldNamesTitles = ShipWeightDatabase.GetFieldTitles();
            var CodeTitles = ShipWeightDatabase.GetCodeTitles();
            var MasterTitles = new Hashtable(); // name to title relation
            TitleToName = new Dictionary<string, string>(); // FieldTitle to FieldName

            foreach (var s in FieldNames)
            {
                MasterTitles.Add(s, FormatField.FieldTitle(s, FieldNamesTitles)); // first add all actual fieldtitles
            }

            foreach (KeyValuePair<string, string> kvp in CodeTitles)
            {
                if (MasterTitles.ContainsKey(kvp.Key)) // then override these with mapping titles
                {
                    MasterTitles[kvp.Key] = kvp.Value;
                }
                else
                {
                    MasterTitles.Add(kvp.Key, kvp.Value); // only add new items
                }
            }

            // Builds the unique title list in column order and the reverse lookup from title to
            // field name. A name with no known title is used as its own title.
            foreach (var s in FieldNames) // loop through FieldNames  do: skip unit, skip members not in export, add unique memebers
            {
                if (MasterTitles.ContainsKey(s))
                {
                    if (res.Contains(MasterTitles[s].ToString()) == false)
                        res.Add(MasterTitles[s].ToString());

                    if (TitleToName.ContainsKey(MasterTitles[s].ToString()) == false)
                        TitleToName.Add(MasterTitles[s].ToString(), s);
                }
                else
                {
                    if (res.Contains(s) == false)
                        res.Add(s);

                    if (TitleToName.ContainsKey(s) == false)
                        TitleToName.Add(s, s);
                }

                // Maps the form's weight-name text to "Weight". It sits inside the loop, but the
                // ContainsKey check adds it only once.
                string unitname = Form.expWeightName.Text;
                if (TitleToName.ContainsKey(unitname) == false)
                    TitleToName.Add(unitname, "Weight");
            }

            return res;
        }

        /// <summary>
        /// Name of sql table fields.
        /// </summary>
        protected List<string> FieldNames { get; set; }

        /// <summary>
        /// Fetch the names of fields returned in export.
        /// 
        /// Invariant: Length equal to number columns.
        /// </summary>
        /// <returns>List of fieldnames as returned in SqlReader.</returns>
        protected virtual List<string> FetchFieldNames()
        {
            // Resets the static column indices, then records the position of each known coordinate
            // and weight column, matched without regard to case. A column that is not found keeps
            // -1.
            var res = new List<string>(Reader.FieldCount);

            UnitWeightInd = -1;
            LCGInd = -1;
            LCGMinInd = -1;
            LCGMaxInd = -1;
            TCGInd = -1;
            TCGMinInd = -1;
            TCGMaxInd = -1;
            VCGInd = -1;
            VCGMinInd = -1;
            VCGMaxInd = -1;

            for (var i = 0; i < Reader.FieldCount; i++)
            {
                var fieldHeader = Reader.GetName(i);
                res.Add(fieldHeader);
                switch (fieldHeader.ToUpper())
                {
                    case "UNITWEIGHT":
                        UnitWeightInd = i;
                        break;
                    case "LCG":
                        LCGInd = i;
                        break;
                    case "LCG_MIN":
                        LCGMinInd = i;
                        break;
                    case "LCG_MAX":
                        LCGMaxInd = i;
                        break;
                    case "TCG":
                        TCGInd = i;
                        break;
                    case "TCG_MIN":
                        TCGMinInd = i;
                        break;
                    case "TCG_MAX":
                        TCGMaxInd = i;
                        break;
                    case "VCG":
                        VCGInd = i;
                        break;
                    case "VCG_MIN":
                        VCGMinInd = i;
                        break;
                    case "VCG_MAX":
                        VCGMaxInd = i;
                        break;
                    default:
                        break;
                }
                if (fieldHeader.ToUpper() == "UNITWEIGHT")
                    UnitWeightInd = i;
            }
            return res;
        }

        private static List<string> _fieldNames = null;

        /// <summary>
        /// Format header fields for printing.
        /// </summary>
        /// <param name="delim">Delimiter.</param>
        /// <returns>Header ready for printing.</returns>
        protected string MakeHeaders(string delim)
        {
            // Each title is quoted and followed by the delimiter, and TrimEnd removes the last
            // delimiter. With ";" and titles A and B, the loop builds "A";"B"; and the trim leaves
            // "A";"B".
            var headers = "";
            for (var i = 0; i < HeaderTitles.Count; i++)
            {
                headers += $"{"\""}{GetHeader(i)}{"\""}{delim}";
            }
            headers = headers.TrimEnd(delim.ToCharArray());
            return headers;
        }

        /// <summary>
        /// Get header name at given index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The formatted name.</returns>
        protected virtual string GetHeader(int index)
        {
            // Uses the mapping's field title at this index and falls back to the generated header
            // title only when that is empty or out of range.
            var header = "";
            if (index < FieldTitles.Count)
            {
                header = FieldTitles[index];
            }
            if (header == "" && index < HeaderTitles.Count)
            {
                header = HeaderTitles[index];
            }
            return header;
        }

        /// <summary>
        /// Unitweight column index.
        /// </summary>
        protected static int UnitWeightInd = -1;
        protected static int LCGInd = -1;
        protected static int LCGMinInd = -1;
        protected static int LCGMaxInd = -1;
        protected static int TCGInd = -1;
        protected static int TCGMinInd = -1;
        protected static int TCGMaxInd = -1;
        protected static int VCGInd = -1;
        protected static int VCGMinInd = -1;
        protected static int VCGMaxInd = -1;

        /// <summary>
        /// Format value for export.        
        /// </summary>		
        /// <param name="oval">Value to format and export</param>
        /// <param name="fieldName">name of field</param>
        /// <param name="i">Column index in the reader.</param>
        /// <returns>Formatted value.</returns>
        protected virtual object ExportFormat(object oval, string fieldName, int i)
        {
            // Reader column i is the i-th mapping row that is not a [Skip] row (the query leaves
            // those out). A multiplier that is unparsable or nearly zero is replaced by 1, so the
            // division below can never divide by zero.
            var mapping = MappingView.Instance(Form);
            // Reader column i is matched to the i-th non-skip mapping row. With mapping rows Name,
            // [Skip] and Weight, column 1 maps to row 2. A reader with more columns than non-skip
            // rows makes ElementAt throw.
            var fieldMapping = mapping[Enumerable.Range(0, mapping.ItemCount()).Where(row => !IsSkipField(mapping[row][MappingView.Header.DatabaseField])).ElementAt(i)];
            // The mapping's multiplier divides the stored value: a stored 1500 with multiplier
            // 1000 exports as 1.5, before any unit conversion.
            var multiplier = decimal.TryParse(fieldMapping[MappingView.Header.Multiplier].CommaToDot(), NumberStyles.Any, Util.ConvProvider, out var parsedMultiplier) ? parsedMultiplier : 1;

            if (Math.Abs(multiplier) < (decimal)0.0000000001)
            {
                multiplier = 1;
            }

            decimal? val = null;
            var isNumericalField = false;

            switch (fieldName.ToUpper())
            {
                case "VCG":
                case "LCG":
                case "TCG":
                case "VCG_MIN":
                case "VCG_MAX":
                case "LCG_MIN":
                case "LCG_MAX":
                case "TCG_MIN":
                case "TCG_MAX":
                    // Coordinates are converted from meters into the export length unit after the
                    // division.
                    if (Util.IsValidDecimal(oval.ToString().CommaToDot()))
                    {
                        val = Util.ConvertValidToNumeric(oval.ToString().CommaToDot());
                        val = val / multiplier;
                        val = Format_Settings.ExportFormat.ValueInLengthUnitsFromMeters(val);
                    }
                    isNumericalField = true;
                    break;
                case "WEIGHT":
                case "UNITWEIGHT":
                    if (Util.IsValidDecimal(oval.ToString().CommaToDot()))
                    {
                        val = Util.ConvertValidToNumeric(oval.ToString().CommaToDot());
                        val = val / multiplier;
                        // Weights are converted from kilograms into the export mass unit.
                        val = Format_Settings.ExportFormat.ValueInMassUnitsFromKgs(val);
                    }
                    isNumericalField = true;
                    break;
                case "FACTOR":
                    if (Util.IsValidDecimal(oval.ToString().CommaToDot()))
                    {
                        val = Util.ConvertValidToNumeric(oval.ToString().CommaToDot());
                        val = val / multiplier;
                    }
                    isNumericalField = true;
                    break;
                case "LENGTH":
                case "NOOFF":
                case "WIDTH":
                    if (Util.IsValidDecimal(oval.ToString().CommaToDot()))
                    {
                        val = Util.ConvertValidToNumeric(oval.ToString().CommaToDot());
                        val = val / multiplier;
                    }
                    isNumericalField = true;
                    break;
                default:
                    // Check if numerical
                    if (fieldMapping[MappingView.Header.FieldType].ToUpper() == "NUMBER")
                    {
                        if (Util.IsValidDecimal(oval.ToString().CommaToDot()))
                        {
                            val = Util.ConvertValidToNumeric(oval.ToString().CommaToDot());
                            val = val / multiplier;
                        }
                        isNumericalField = true;
                    }
                    break;
            }

            // Records the row's coordinate values for TransformCoordinates; a coordinate that did
            // not parse is recorded as 0.
            switch (fieldName.ToUpper())
            {
                case "VCG":
                    if (val != null) CurrentVCG = (decimal)val; else CurrentVCG = 0;
                    break;
                case "VCG_MIN":
                    if (val != null) CurrentVCGMin = (decimal)val; else CurrentVCGMin = 0;
                    break;
                case "VCG_MAX":
                    if (val != null) CurrentVCGMax = (decimal)val; else CurrentVCGMax = 0;
                    break;
                case "LCG":
                    if (val != null) CurrentLCG = (decimal)val; else CurrentLCG = 0;
                    break;
                case "LCG_MIN":
                    if (val != null) CurrentLCGMin = (decimal)val; else CurrentLCGMin = 0;
                    break;
                case "LCG_MAX":
                    if (val != null) CurrentLCGMax = (decimal)val; else CurrentLCGMax = 0;
                    break;
                case "TCG":
                    if (val != null) CurrentTCG = (decimal)val; else CurrentTCG = 0;
                    break;
                case "TCG_MIN":
                    if (val != null) CurrentTCGMin = (decimal)val; else CurrentTCGMin = 0;
                    break;
                case "TCG_MAX":
                    if (val != null) CurrentTCGMax = (decimal)val; else CurrentTCGMax = 0;
                    break;
            }
                
            if (val != null)
                oval = val;

            // The subclass hook gets the converted number, or the raw value when it did not parse.
            return AdditionalFormatting(fieldName, oval, isNumericalField);
        }

        /// <summary>
        /// Overridable method (template method) for making any additional formatting before writing to file.
        /// </summary>		
        /// <param name="fieldName">name of field</param>
        /// <param name="value">Value to format and export</param>
        /// <param name="isNumericalField">Whether field is known to be numerical</param>
        /// <returns>Formatted value.</returns>
        protected virtual object AdditionalFormatting(string fieldName, object value, bool isNumericalField)
        {
            return value;
        }

        /// <summary>
        /// Consistently produces header with unit from specified headerTitle
        /// NOTE parameter should not contain unit.
        /// </summary>
        /// <param name="headerTitle">Title without unit.</param>
        /// <returns>Title with unit.</returns>
        protected string AddUnitToHeader(string headerTitle)
        {
            // Appends the current unit symbol in brackets: if the length unit's symbol is m,
            // "LCG_min" becomes "LCG_min [m]". Any other title is returned unchanged.
            switch (headerTitle.ToUpper())
            {
                case "UNITWEIGHT":
                case "WEIGHT":
                    return headerTitle + " [" + Format_Settings.ExportFormat.ExportMassUnitConverter.UnitSymbol + "]";
                case "LCG":
                case "TCG":
                case "VCG":
                case "LCG_MIN":
                case "LCG_MAX":
                case "TCG_MIN":
                case "TCG_MAX":
                case "VCG_MIN":
                case "VCG_MAX":
                    return headerTitle + " [" + Format_Settings.ExportFormat.ExportLengthUnitConverter.UnitSymbol + "]";
                default:
                    return headerTitle;
            }
        }

    }
}
