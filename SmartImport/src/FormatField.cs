/*
 * Turns each imported row of text values into database-ready strings and keeps running state for
 * that row's quantities, weights and centre-of-gravity values. GetValues walks a row's headers and
 * values in step and calls GetValue for each column. GetValue takes the mapping row at the same
 * column index, strips indicator characters, applies that column's multiplier and the field's own
 * rules, and records quantities, weights and CG values in the Current properties. After all
 * columns, TransformCoordinates moves the CG point and its min/max box through the shared static
 * TransMat built by MakeTransMat, scales by the saved multipliers, converts to metres and writes
 * the results back. Static state (WeightMapped, Form, TransMat, the cached Variables) and the
 * instance flags linking WgtGrp to ItemNo carry across columns and rows, so column order matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Numerics;
using SmartImport.Database;
using SmartImport.Format_Settings;
using SmartImport.Forms;
using SmartImport.Readers.DataStructures;
using ExportFormat_Functions = SmartImport.Format_Settings.ExportFormat;
using ImportFormat_Functions = SmartImport.Format_Settings.ImportFormat;

namespace SmartImport
{
    /// <summary>
    /// An instance keeps per-row working values in its Current properties; they are overwritten
    /// column by column and so describe the row last passed to GetValues.
    /// </summary>
    public class FormatField
    {
        public const string DefaultTempField = "Temp";

        /// <summary>
        /// Weight group written when an imported group is rejected; static, so changing it affects
        /// every instance and also the WgtGrp default from GetInitValues.
        /// </summary>
        public static string TempField { get; set; } = DefaultTempField;

        public const decimal DFeet = 3.280839895013M;
        public const decimal DLb = 2.2046226218487M;
        private decimal _fTemp = 1.000M;
        /// <summary>
        /// Template of spaces; the weight cases compare the incoming value against its first
        /// characters, so an empty or all-space value (no longer than this template) counts as
        /// blank and becomes 0 without an error.
        /// </summary>
        public string StrSpacetest = "                                                                                                                        ";
        /// <summary>
        /// Static, so the form given to the most recent constructor is the one every instance and
        /// the static helpers read.
        /// </summary>
        public static SmartImport.Forms.ImportForm Form { get; set; }
        public static bool ProjectIDMapped = false;
        /// <summary>
        /// Static switch between two weight modes: true after a Weight column is parsed (weight
        /// given, unit weight derived), false after a UnitWeight column (unit weight given, weight
        /// derived). It persists across rows and instances until the next such column.
        /// </summary>
        public static bool WeightMapped = false;
        /// <summary>
        /// Defaults used by GetInitValues and restored by GetValue before each quantity is parsed,
        /// so an invalid entry leaves the default in place.
        /// </summary>
        public static decimal DefaultNoOf = 1M;
        public static decimal DefaultFactor = 1M;
        public static decimal DefaultLength = 1M;
        public static decimal DefaultWidth = 1M;
        public static decimal DefaultWeight = 0M;
        /// <summary>
        /// Set when any weight group in the import was replaced by TempField; this class only ever
        /// sets it to true.
        /// </summary>
        public bool BWgtInvalid = false;
        /// <summary>
        /// Per-row flag: true when the last parsed WgtGrp was rejected. GetItemNo reads it to
        /// prefix the item number, so WgtGrp must come before ItemNo in the column order for the
        /// prefix to belong to the same row.
        /// </summary>
        public bool BWgtInvalidTemp = false;
        /// <summary>
        /// The rejected weight group text, used as the item-number prefix; e.g. group "999"
        /// rejected and item "12" gives "999_12".
        /// </summary>
        public string SInvalidWgt = "";
        /// <summary>
        /// Known weight groups; GetWgtGrp rejects a value unless ArrayList.IndexOf finds it here,
        /// which uses Equals and so needs an exact, case-sensitive match.
        /// </summary>
        public ArrayList PalPost;

        /// <summary>
        /// Target width for zero-padding item numbers, read once from the form at construction.
        /// </summary>
        private readonly int _iAutoPad;
        private decimal? _currentUnitWeight;
        private System.Nullable<decimal> _currentWeight;

        /// <summary>
        /// In weight mode the unit weight is derived rather than stored: weight divided by NoOf ×
        /// Factor × Length × Width. The setter only writes the stored value, which the getter
        /// ignores while WeightMapped is true.
        /// </summary>
        public System.Nullable<decimal> CurrentUnitWeight
        {
            get
            {
                if (WeightMapped)
                {
                    // Example: weight 120 with NoOf 2, Factor 1, Length 3, Width 4 gives area 24
                    // and unit weight 5; a zero area yields null instead of dividing.
                    decimal area = _currentNoOf * _currentFactor * _currentLength * _currentWidth;
                    if (Util.IsZero(area))
                    {
                        return null;
                    }
                    else
                    {
                        return _currentWeight / area;
                    }
                }

                return _currentUnitWeight;
            }

            set
            {
                _currentUnitWeight = value;
            }
        }
        /// <summary>
        /// Mirror of CurrentUnitWeight: in unit-weight mode the weight is derived as area × unit
        /// weight, and the setter's value is only seen while WeightMapped is true.
        /// </summary>
        public System.Nullable<decimal> CurrentWeight
        {
            get
            {
                if (WeightMapped)
                {
                    return _currentWeight;
                }
                else
                {
                    decimal area = _currentNoOf * _currentFactor * _currentLength * _currentWidth;
                    // Lifted decimal arithmetic: a null unit weight makes the result null.
                    // Example: area 24 and unit weight 5 give 120.
                    return area * _currentUnitWeight;
                }
            }

            set
            {
                _currentWeight = value;
            }
        }

        public decimal CurrentVCG { get; set; }
        public decimal CurrentVCGMin { get; set; }
        public decimal CurrentVCGMax { get; set; }
        public decimal CurrentLCG { get; set; }
        public decimal CurrentLCGMin { get; set; }
        public decimal CurrentLCGMax { get; set; }
        public decimal CurrentTCG { get; set; }
        public decimal CurrentTCGMin { get; set; }
        public decimal CurrentTCGMax { get; set; }

        public decimal VCGMult { get; set; }
        public decimal VCGMinMult { get; set; }
        public decimal VCGMaxMult { get; set; }
        public decimal LCGMult { get; set; }
        public decimal LCGMinMult { get; set; }
        public decimal LCGMaxMult { get; set; }
        public decimal TCGMult { get; set; }
        public decimal TCGMinMult { get; set; }
        public decimal TCGMaxMult { get; set; }

        private decimal _currentNoOf = 1M;
        /// <summary>
        /// In weight mode a zero quantity is stored as 1, so a zero entry cannot make the area used
        /// for the unit weight zero; the same rule applies to Factor, Length and Width below.
        /// </summary>
        public decimal CurrentNoOf
        {
            get
            {
                return _currentNoOf;
            }

            set
            {
                if (WeightMapped && Util.IsZero(value))
                {
                    value = 1;
                }

                _currentNoOf = value;
            }
        }

        private decimal _currentFactor = 1M;
        /// <summary>
        /// Same zero-to-one rule as CurrentNoOf.
        /// </summary>
        public decimal CurrentFactor
        {
            get
            {
                return _currentFactor;
            }

            set
            {
                if (WeightMapped && Util.IsZero(value))
                {
                    value = 1;
                }

                _currentFactor = value;
            }
        }

        private decimal _currentLength = 1M;
        public decimal CurrentLength
        {
            get
            {
                return _currentLength;
            }

            set
            {
                if (WeightMapped && Util.IsZero(value))
                {
                    value = 1;
                }

                _currentLength = value;
            }
        }

        private decimal _currentWidth = 1M;
        public decimal CurrentWidth
        {
            get
            {
                return _currentWidth;
            }

            set
            {
                if (WeightMapped && Util.IsZero(value))
                {
                    value = 1;
                }

                _currentWidth = value;
            }
        }
        public string StrDelim = " ";
        private readonly string[] _delim;
        private string _sDec;
        private string _sMin;
        private string _sMax;
        private string _sInd;
        private string _sPInd;
        public bool LimitsExceeded = false;
        public bool ValidDecimals = true;
        private string _sWgtGrp = "";
        private string _sItemNo = "";
        private Dictionary<string, int> _maxFieldLengths;
        private Dictionary<string, string> _sfiWgtMap;
        private readonly bool _convSfi;
        /// <summary>
        /// Field name mapped to a (min, max) tuple of nullable decimals from the mapping, filled by
        /// MakeLimitsCheckTable.
        /// </summary>
        private Hashtable _limitsCheck;

        /// <summary>
        /// Turns frame numbers in LCG columns into LCG strings; chosen by the factory from the
        /// frame definition string read from the database.
        /// </summary>
        private Format_Settings.FrameCalculator _frameCalculator;
        private string _currentProjectID = "";
        private string _currentWgtGrp;
        private string _currentItemNo;

        public string CurrentWgtGrp
        {
            get
            {
                return _currentWgtGrp;
            }

            set
            {
                _currentWgtGrp = value;
            }
        }

        public string CurrentItemNo
        {
            get
            {
                return _currentItemNo;
            }

            set
            {
                _currentItemNo = value;
            }
        }

        public static FormatField Instance { get; private set; } = null;

        /// <summary>
        /// Shared transform for all instances; built by MakeTransMat and applied by
        /// TransformCoordinates with the System.Numerics row-vector convention, so a point is
        /// multiplied on the left (v × M).
        /// </summary>
        public static Matrix4x4 TransMat;

        /// <summary>
        /// Sets neutral starting values (quantities 1, weights 0, every multiplier 1), then builds
        /// what GetValue and TransformCoordinates rely on: the posts list, the transform, the
        /// field-length caps, the limits table and the frame calculator. The auto-pad width and the
        /// SFI switch are read from the form once here.
        /// </summary>
        public FormatField(SmartImport.Forms.ImportForm form)
        {
            CurrentUnitWeight = 0;
            CurrentWeight = 0;
            CurrentVCG = 0;
            Form = form;
            // Weight group list used by GetWgtGrp for validation.
            PalPost = Util.GetPosts_new(Form, false);
            _iAutoPad = Convert.ToInt32(Form.numAutoPad.Value);
            CurrentNoOf = 1.000M;
            CurrentFactor = 1.000M;
            CurrentLength = 1.000M;
            CurrentWidth = 1.000M;
            CurrentUnitWeight = .000M;
            LCGMult = LCGMinMult = LCGMaxMult = 1;
            TCGMult = TCGMinMult = TCGMaxMult = 1;
            VCGMult = VCGMinMult = VCGMaxMult = 1;
            string delim = Util.ComplexDelim;
            _delim = new string[] { delim };
            // With no transform selected, TransMat is left as it is and TransformCoordinates skips
            // the matrix step.
            if (!Form.TransNoneRB.Checked)
            {
                MakeTransMat(Form);
            }

            InitMaxFieldLengths();

            // Whether GetWgtGrp first passes weight groups through SFIMapper.
            _convSfi = Form.SFICB.Checked;

            MakeLimitsCheckTable();

            _frameCalculator = Format_Settings.FrameCalculatorFactory.GetFrameCalculator(ShipWeightDatabase.GetFrameString());
        }

        /// <summary>
        /// US units only when rbUS is checked and rbFulcrumXML is not, so a rbFulcrumXML import
        /// never counts as US units.
        /// </summary>
        public static bool USUnits(SmartImport.Forms.ImportForm form)
        {
            return form.rbUS.Checked && !form.rbFulcrumXML.Checked;
        }

        private bool USUnits()
        {
            return USUnits(Form);
        }

        private static Dictionary<string, string> _variables = null;

        /// <summary>
        /// Loaded from the database on first access and kept in a static field; this getter never
        /// reloads it.
        /// </summary>
        public static Dictionary<string, string> Variables
        {
            get
            {
                if (_variables == null)
                {
                    _variables = ShipWeightDatabase.GetVariables();
                }

                return _variables;
            }
        }

        /// <summary>
        /// Only mapping rows with at least one numeric bound get an entry; a bound that is blank or
        /// not a valid decimal is stored as null, meaning that side is unchecked.
        /// </summary>
        private void MakeLimitsCheckTable()
        {
            _limitsCheck = new Hashtable();
            MappingView mvu = MappingView.Instance(Form);
            for (int i = 0; i < mvu.ItemCount(); i++)
            {
                var item = mvu[i];
                string fieldName = item[MappingView.Header.DatabaseField];
                string sMin = item[MappingView.Header.Minimum].Trim();
                string sMax = item[MappingView.Header.Maximum].Trim();
                decimal? min = null;
                decimal? max = null;
                if (Util.IsValidDecimal(sMin))
                    min = Util.ConvertValidToNumeric(sMin);
                if (Util.IsValidDecimal(sMax))
                    max = Util.ConvertValidToNumeric(sMax);

                if (min != null || max != null)
                {
                    // Hashtable.Add throws ArgumentException if the same database field appears in
                    // two mapping rows with bounds.
                    this._limitsCheck.Add(fieldName, Tuple.Create(min, max));
                }
            }

        }

        /// <summary>
        /// Character caps applied in GetValue: 50 for project, weight group and item number, 255
        /// for description and for any other text field through the "Code" entry.
        /// </summary>
        private void InitMaxFieldLengths()
        {
            _maxFieldLengths = new Dictionary<string, int>()
            {
                {"ProjectID", 50 },
                {"WgtGrp", 50 },
                {"ItemNo", 50 },
                {"Description", 255 },
                {"RegUser", 255 },
                {"EditUser", 255 },
                {"Code", 255 }
            };
        }

        /// <summary>
        /// Builds TransMat only when TransRegRB is checked; otherwise TransMat keeps its previous
        /// value.
        /// </summary>
        public static void MakeTransMat(SmartImport.Forms.ImportForm form)
        {
            if (form.TransRegRB.Checked)
            {
                var dxString = form.Trans_DX.Text;
                var dyString = form.Trans_DY.Text;
                var dzString = form.Trans_DZ.Text;
                var xRotationAngleString = form.Trans_RotX.Text;
                var yRotationAngleString = form.Trans_RotY.Text;
                var zRotationAngleString = form.Trans_RotZ.Text;

                float? dx = Util.ConvertToFloat(dxString);
                float? dy = Util.ConvertToFloat(dyString);
                float? dz = Util.ConvertToFloat(dzString);
                float? xRotationAngle = Util.ConvertToFloat(xRotationAngleString);
                float? yRotationAngle = Util.ConvertToFloat(yRotationAngleString);
                float? zRotationAngle = Util.ConvertToFloat(zRotationAngleString);

                // A blank or unparsable entry counts as 0, so an empty rotation box means no
                // rotation about that axis.
                float dx_ = dx == null ? 0 : dx.Value;
                float dy_ = dy == null ? 0 : dy.Value;
                float dz_ = dz == null ? 0 : dz.Value;
                float xRotationAngle_ = xRotationAngle == null ? 0 : xRotationAngle.Value;
                float yRotationAngle_ = yRotationAngle == null ? 0 : yRotationAngle.Value;
                float zRotationAngle_ = zRotationAngle == null ? 0 : zRotationAngle.Value;

                // Degrees to radians; e.g. 90 becomes π/2, about 1.5708.
                float xRadians = (float)Math.PI * xRotationAngle_ / 180f;
                float yRadians = (float)Math.PI * yRotationAngle_ / 180f;
                float zRadians = (float)Math.PI * zRotationAngle_ / 180f;

                Matrix4x4 trans = Matrix4x4.CreateTranslation(dx_, dy_, dz_);
                Matrix4x4 xRot = Matrix4x4.CreateRotationX(xRadians);
                Matrix4x4 yRot = Matrix4x4.CreateRotationY(yRadians);
                Matrix4x4 zRot = Matrix4x4.CreateRotationZ(zRadians);

                // With row vectors, Multiply(a, b) applies a first, so points are rotated about Z,
                // then Y, then X.
                Matrix4x4 rot = Matrix4x4.Multiply(Matrix4x4.Multiply(zRot, yRot), xRot);

                // Translation comes first: a point is shifted by (dx, dy, dz) and then rotated.
                // Example: dx = 1 and a 90° Z rotation take (1, 0, 0) to (2, 0, 0) and then to (0,
                // 2, 0).
                TransMat = Matrix4x4.Multiply(trans, rot);
            }
        }

        public static void MakeOldTransMat(SmartImport.Forms.ImportForm form)
        {
            if (form.TransRegRB.Checked)
            {
                var dxString = form.Trans_DX.Text;
                var dyString = form.Trans_DY.Text;
                var dzString = form.Trans_DZ.Text;
                var xRotationAngleString = form.Trans_RotX.Text;
                var yRotationAngleString = form.Trans_RotY.Text;
                var zRotationAngleString = form.Trans_RotZ.Text;

                float? dx = Util.ConvertToFloat(dxString);
                float? dy = Util.ConvertToFloat(dyString);
                float? dz = Util.ConvertToFloat(dzString);
                float? xRotationAngle = Util.ConvertToFloat(xRotationAngleString);
                float? yRotationAngle = Util.ConvertToFloat(yRotationAngleString);
                float? zRotationAngle = Util.ConvertToFloat(zRotationAngleString);

                float dx_ = dx.Value;
                float dy_ = dy.Value;
                float dz_ = dz.Value;
                float xRotationAngle_ = xRotationAngle.Value;
                float yRotationAngle_ = yRotationAngle.Value;
                float zRotationAngle_ = zRotationAngle.Value;

                float xRadians = (float)Math.PI * xRotationAngle_ / 180f;
                float yRadians = (float)Math.PI * yRotationAngle_ / 180f;
                float zRadians = (float)Math.PI * zRotationAngle_ / 180f;

                Matrix4x4 trans = Matrix4x4.CreateTranslation(dx_, dy_, dz_);
                Matrix4x4 xRot = Matrix4x4.CreateRotationX(xRadians);
                Matrix4x4 yRot = Matrix4x4.CreateRotationY(yRadians);
                Matrix4x4 zRot = Matrix4x4.CreateRotationZ(zRadians);

                Matrix4x4 rot = Matrix4x4.Multiply(Matrix4x4.Multiply(zRot, yRot), xRot);

                Matrix4x4 transMat = Matrix4x4.Multiply(trans, rot);

            }
        }

        /// <summary>
        /// Checks a value against the min/max text of mapping row i, read fresh from the mapping on
        /// each call. Blank or non-numeric bounds are ignored and both ends are inclusive; e.g. min
        /// "0" and max "10" accept 10 and reject 12. The result is also left in LimitsExceeded.
        /// </summary>
        public bool WithinLimits(decimal num, int i)
        {
            MappingView mvu = MappingView.Instance(Form);
            _sMin = mvu[i][MappingView.Header.Minimum];
            _sMax = mvu[i][MappingView.Header.Maximum];

            LimitsExceeded = false;
            if (Util.IsValidDecimal(_sMin) && num < Util.ConvertValidToNumeric(_sMin))
            {
                LimitsExceeded = true;
            }
            if (Util.IsValidDecimal(_sMax) && num > Util.ConvertValidToNumeric(_sMax))
            {
                LimitsExceeded = true;
            }

            return !LimitsExceeded;
        }

        /// <summary>
        /// Same check as WithinLimits, with the bounds passed in as text instead of read from the
        /// mapping.
        /// </summary>
        public bool WithinBounds(decimal num, string minString, string maxString)
        {
            LimitsExceeded = false;
            if (Util.IsValidDecimal(minString) && num < Util.ConvertValidToNumeric(minString))
            {
                LimitsExceeded = true;
            }
            if (Util.IsValidDecimal(maxString) && num > Util.ConvertValidToNumeric(maxString))
            {
                LimitsExceeded = true;
            }
            return !LimitsExceeded;
        }

        /// <summary>
        /// Default record for a new item: text fields empty except WgtGrp (TempField) and RegUser,
        /// RegDate set to now, quantities from the static defaults, weights from DefaultWeight, and
        /// all CG values and code columns null.
        /// </summary>
        public SWRecord GetInitValues()
        {
            SWRecord record = new SWRecord();
            record.Add("ProjectID", "");
            record.Add("WgtGrp", TempField);
            record.Add("ItemNo", "");
            record.Add("Description", "");
            record.Add("RegUser", Form.sUser);
            record.Add("RegDate", DateTime.Now);
            record.Add("NoOff", DefaultNoOf);
            record.Add("Factor", DefaultFactor);
            record.Add("Length", DefaultLength);
            record.Add("Width", DefaultWidth);
            record.Add("UnitWeight", DefaultWeight);
            record.Add("Weight", DefaultWeight);
            record.Add("VCG", DBNull.Value);
            record.Add("LCG", DBNull.Value);
            record.Add("TCG", DBNull.Value);
            record.Add("VCG_min", DBNull.Value);
            record.Add("LCG_min", DBNull.Value);
            record.Add("TCG_min", DBNull.Value);
            record.Add("VCG_max", DBNull.Value);
            record.Add("LCG_max", DBNull.Value);
            record.Add("TCG_max", DBNull.Value);

            // Adds the 99 code columns C01 to C99; the "00" format gives two digits, so 1 becomes
            // "C01".
            for (int i = 1; i < 100; i++)
            {
                string s = "C" + i.ToString("00");
                record.Add(s, DBNull.Value);
            }
            
            return record;
        }

        /// <summary>
        /// Same idea as the record overload but keyed by a table's own columns, with literal 1 and
        /// 0 instead of the static defaults and an empty WgtGrp; any column not listed is DBNull.
        /// </summary>
        public object[] GetInitValues(DataTable dt)
        {
            // NewRow only creates a row with the table's schema; it is not added to the table, and
            // only its values are returned.
            DataRow row = dt.NewRow();
            IEnumerator colen = dt.Columns.GetEnumerator();
            colen.Reset();
            while (colen.MoveNext())
            {
                string column = ((DataColumn)colen.Current).ColumnName;
                switch (column)
                {
                    case "ProjectID":
                    case "WgtGrp":
                    case "ItemNo":
                    case "Description":
                        row[column] = "";
                        continue;

                    case "RegUser":
                        row[column] = Form.sUser;
                        continue;

                    case "RegDate":
                        row[column] = DateTime.Now;
                        continue;


                    case "NoOff":
                    case "Factor":
                    case "Length":
                    case "Width":
                        row[column] = 1;
                        continue;

                    case "UnitWeight":
                    case "Weight":
                        row[column] = 0;
                        continue;

                    case "VCG":
                    case "LCG":
                    case "TCG":
                    case "VCG_min":
                    case "LCG_min":
                    case "TCG_min":
                    case "VCG_max":
                    case "LCG_max":
                    case "TCG_max":
                        row[column] = DBNull.Value;
                        continue;

                    default:
                        row[column] = DBNull.Value;
                        continue;
                }

            }
            // ItemArray is in column order, matching dt.Columns.
            return row.ItemArray;
        }

        /// <summary>
        /// CG fields are converted from metres and weights from kilograms. CSV output always uses a
        /// dot as the decimal separator of numbers; text is kept as it is.
        /// </summary>
        public object ExportFormat(object oval, string field)
        {
            object ret = oval;

            switch (field)
            {
                case "VCG":
                case "LCG":
                case "TCG":
                case "VCG_min":
                case "VCG_max":
                case "LCG_min":
                case "LCG_max":
                case "TCG_min":
                case "TCG_max":
                    // The cast requires a boxed decimal for CG and weight fields; other fields
                    // pass through unchanged.
                    ret = ExportFormat_Functions.ValueInLengthUnitsFromMeters((decimal)oval);
                    break;
                case "Weight":
                case "UnitWeight":
                    ret = ExportFormat_Functions.ValueInMassUnitsFromKgs((decimal)oval);
                    break;
            }

            // Every non-string result becomes a string here; e.g. 1.5 printed as "1,5" under a
            // comma culture comes out as "1.5".
            if (Form.rbExpCsv.Checked && !(ret is string))
            {
                ret = Util.CommaToDot(ret.ToString());
            }

            return ret;
        }

        /// <summary>
        /// Returns one converted string per column, or null as soon as a column raises an
        /// abort-level error. CG values are reset to 0 at the start of each row so a column missing
        /// from this row cannot inherit the previous row's value.
        /// </summary>
        public List<string> GetValues(List<string> fieldHeaders, List<string> fieldValues, ref FormatError ferror)
        {
            // Headers or values beyond the shorter list are ignored; e.g. 5 headers and 4 values
            // process 4 columns.
            int actualCount = Math.Min(fieldHeaders.Count, fieldValues.Count);
            var values = new List<string>(actualCount);
            CurrentLCG = CurrentTCG = CurrentVCG = 0;
            CurrentLCGMin = CurrentTCGMin = CurrentVCGMin = 0;
            CurrentLCGMax = CurrentTCGMax = CurrentVCGMax = 0;

            for (int j = 0; j < actualCount; j++)
            {
                string v = fieldHeaders[j];
                string value = fieldValues[j] ?? "";
                // The column index j selects the mapping row inside GetValue, so the mapping rows
                // must be in the same order as the row's columns.
                string valueInFieldRepresentation = GetValue(v, value, j, ref ferror);
                // Errors below abort severity stay in ferror and parsing continues with the next
                // column.
                if (ferror.IsError() && ferror.AbortSeverity())
                {
                    return null;
                }
                values.Add(valueInFieldRepresentation);
            }

            // Runs once per row after every field is parsed, because the transform needs LCG, TCG
            // and VCG together. CG fields that are missing from this row count as 0.
            TransformCoordinates(fieldHeaders, ref values, actualCount);
            return values;
        }

        /// <summary>
        /// Runs the row's CG point and its min/max box through TransMat, then applies each CG
        /// column's multiplier and the unit conversion, and finally overwrites the CG entries in
        /// values. Decimals are cast to float for the matrix step, so transformed values carry
        /// float precision, about seven significant digits.
        /// </summary>
        private void TransformCoordinates(List<string> fieldHeaders, ref List<string> values, int actualCount)
        {
            // The centre point is (LCG, TCG, VCG) taken as (x, y, z).
            if (!Form.TransNoneRB.Checked)
            {
                // Puts vector into the vector
                Vector3 position = Vector3.Transform(new Vector3((float)CurrentLCG, (float)CurrentTCG, (float)CurrentVCG), TransMat);

                // Placeholders for final vector outputs after multiplied by the matrix
                CurrentLCG = (decimal)position.X;
                CurrentTCG = (decimal)position.Y;
                CurrentVCG = (decimal)position.Z;

                // Min and Max
                List<Vector3> mxMinMatrixItems = new List<Vector3>();
                // All eight corners of the min/max box are transformed, because a rotation can
                // move the smallest or largest coordinate to a different corner; the bounds of the
                // transformed corners give a box that encloses the rotated one.
                List<Vector3> mxMinMatrixItemResults = new List<Vector3>();

                // Tolerance Corner Locations
                mxMinMatrixItems.Add(new Vector3((float)CurrentLCGMin, (float)CurrentTCGMin, (float)CurrentVCGMin));
                mxMinMatrixItems.Add(new Vector3((float)CurrentLCGMin, (float)CurrentTCGMin, (float)CurrentVCGMax));
                mxMinMatrixItems.Add(new Vector3((float)CurrentLCGMin, (float)CurrentTCGMax, (float)CurrentVCGMin));
                mxMinMatrixItems.Add(new Vector3((float)CurrentLCGMin, (float)CurrentTCGMax, (float)CurrentVCGMax));
                mxMinMatrixItems.Add(new Vector3((float)CurrentLCGMax, (float)CurrentTCGMin, (float)CurrentVCGMin));
                mxMinMatrixItems.Add(new Vector3((float)CurrentLCGMax, (float)CurrentTCGMin, (float)CurrentVCGMax));
                mxMinMatrixItems.Add(new Vector3((float)CurrentLCGMax, (float)CurrentTCGMax, (float)CurrentVCGMin));
                mxMinMatrixItems.Add(new Vector3((float)CurrentLCGMax, (float)CurrentTCGMax, (float)CurrentVCGMax));


                foreach (Vector3 matrixItem in mxMinMatrixItems)
                {
                    Vector3 result = Vector3.Transform(matrixItem, TransMat);
                    mxMinMatrixItemResults.Add(result);
                }

                // Placeholders until we find which one is min and max
                double lcgMin = double.MaxValue;
                double tcgMin = double.MaxValue;
                double vcgMin = double.MaxValue;
                double lcgMax = double.MinValue;
                double tcgMax = double.MinValue;
                double vcgMax = double.MinValue;

                // Each axis keeps the smallest and largest value over the eight results. Example:
                // a 90° Z rotation maps (x, y) to (−y, x), so LCG 0..10 and TCG 0..2 become LCG
                // −2..0 and TCG 0..10.
                foreach (Vector3 sum in mxMinMatrixItemResults)
                {
                    if (sum.X <= lcgMin)
                        lcgMin = sum.X;
                    if (sum.Y <= tcgMin)
                        tcgMin = sum.Y;
                    if (sum.Z <= vcgMin)
                        vcgMin = sum.Z;
                    if (sum.X >= lcgMax)
                        lcgMax = sum.X;
                    if (sum.Y >= tcgMax)
                        tcgMax = sum.Y;
                    if (sum.Z >= vcgMax)
                        vcgMax = sum.Z;
                }

                // Add to the min and max's
                CurrentLCGMin = (decimal)lcgMin;
                CurrentTCGMin = (decimal)tcgMin;
                CurrentVCGMin = (decimal)vcgMin;
                CurrentLCGMax = (decimal)lcgMax;
                CurrentTCGMax = (decimal)tcgMax;
                CurrentVCGMax = (decimal)vcgMax;
            }
            // The else condition is dont touch anything since the transformation ifs anyways will not take place


            CurrentLCG *= LCGMult;
            // The multiplier (applied on the line before) and the metre conversion come after the
            // transform, so translation offsets act on the values as written in the file and are
            // scaled with them. This step also runs when no transform is selected.
            CurrentLCG = (decimal)ImportFormat_Functions.ValueInMetersOfLengthUnitValue(CurrentLCG);

            CurrentTCG *= TCGMult;
            CurrentTCG = (decimal)ImportFormat_Functions.ValueInMetersOfLengthUnitValue(CurrentTCG);

            CurrentVCG *= VCGMult;
            CurrentVCG = (decimal)ImportFormat_Functions.ValueInMetersOfLengthUnitValue(CurrentVCG);

            CurrentLCGMin *= LCGMinMult;
            CurrentLCGMin = (decimal)ImportFormat_Functions.ValueInMetersOfLengthUnitValue(CurrentLCGMin);

            CurrentTCGMin *= TCGMinMult;
            CurrentTCGMin = (decimal)ImportFormat_Functions.ValueInMetersOfLengthUnitValue(CurrentTCGMin);

            CurrentVCGMin *= VCGMinMult;
            CurrentVCGMin = (decimal)ImportFormat_Functions.ValueInMetersOfLengthUnitValue(CurrentVCGMin);

            CurrentLCGMax *= LCGMaxMult;
            CurrentLCGMax = (decimal)ImportFormat_Functions.ValueInMetersOfLengthUnitValue(CurrentLCGMax);

            CurrentTCGMax *= TCGMaxMult;
            CurrentTCGMax = (decimal)ImportFormat_Functions.ValueInMetersOfLengthUnitValue(CurrentTCGMax);

            CurrentVCGMax *= VCGMaxMult;
            CurrentVCGMax = (decimal)ImportFormat_Functions.ValueInMetersOfLengthUnitValue(CurrentVCGMax);
            // Replaces the strings GetValue produced for CG fields with the final values, in
            // invariant culture so the decimal separator is always a dot.
            for (int i = 0; i < actualCount; i++)
            {
                switch (fieldHeaders[i])
                {
                    case "VCG":
                        values[i] = this.CurrentVCG.ToString(CultureInfo.InvariantCulture);
                        break;
                    case "VCG_min":
                        values[i] = this.CurrentVCGMin.ToString(CultureInfo.InvariantCulture);
                        break;
                    case "VCG_max":
                        values[i] = this.CurrentVCGMax.ToString(CultureInfo.InvariantCulture);
                        break;
                    case "LCG":
                        values[i] = this.CurrentLCG.ToString(CultureInfo.InvariantCulture);
                        break;
                    case "LCG_min":
                        values[i] = this.CurrentLCGMin.ToString(CultureInfo.InvariantCulture);
                        break;
                    case "LCG_max":
                        values[i] = this.CurrentLCGMax.ToString(CultureInfo.InvariantCulture);
                        break;
                    case "TCG":
                        values[i] = this.CurrentTCG.ToString(CultureInfo.InvariantCulture);
                        break;
                    case "TCG_min":
                        values[i] = this.CurrentTCGMin.ToString(CultureInfo.InvariantCulture);
                        break;
                    case "TCG_max":
                        values[i] = this.CurrentTCGMax.ToString(CultureInfo.InvariantCulture);
                        break;
                }
            }
        }

        /// <summary>
        /// Converts one column's text to its stored form and updates the Current state for
        /// quantity, weight, CG, weight-group and item fields. It returns null when a code field
        /// aborts; for other errors it still returns a string and leaves the error in ferror for
        /// the caller to judge.
        /// </summary>
        public string GetValue(string strField, string strValue, int i, ref FormatError ferror)
        {
            // An error raised by an earlier field of the row keeps its field and value.
            if (ferror.GetErrorType() == FormatError.ErrorType.NONE)
            {
                ferror.Field = strField;
                ferror.Value = strValue;
            }
            // Mapping row chosen by column position i, not by field name; with no mapping row the
            // raw text is returned untouched.
            MappingView mvu = MappingView.Instance(Form);
            MappingView.MappingViewItem mvi = mvu[i];
            if (mvi == null)
            {
                return strValue;
            }

            string sFieldType = mvi[MappingView.Header.FieldType];
            string strInd = mvi[MappingView.Header.Indicator];

            string preInd = "";
            string postInd = "";
            // An indicator of at least three characters gives a leading marker (first character)
            // and a trailing one (third character). Only one of them is stripped: every copy of
            // the leading marker if present, otherwise every copy of the trailing one.
            if (strInd != " - " && strInd.Length > 2)
            {
                preInd = strInd.Substring(0, 1);
                postInd = strInd.Substring(2, 1);
                if (preInd != "" && strValue.Contains(preInd))
                {
                    strValue = strValue.Replace(preInd, "");
                }
                else if (postInd != "" && strValue.Contains(postInd))
                {
                    strValue = strValue.Replace(postInd, "");
                }
            }

            // Trimming here is optional; numeric fields are trimmed again below whatever this
            // setting is.
            if (Form.cbTrim.Checked)
                strValue = strValue.Trim();

            // The column multiplier accepts a comma or a dot, e.g. "2,5" becomes 2.5; a blank or
            // unparsable entry means 1.
            decimal multiplier = decimal.TryParse(Util.CommaToDot(mvi[MappingView.Header.Multiplier]),
                                    System.Globalization.NumberStyles.Any, Util.ConvProvider, out decimal mult) ? mult : 1M;

            // Length cap for numeric code values in the ValidNumber case, replaced by the code
            // type's field size when known.
            int maxCodeLength = 20;

            // A code field whose value parses as a number is routed to the ValidNumber case below;
            // its original name is kept in strCodeField for the code-type and code-list lookups.
            if (IsCodeField(strField))
            {
                string strCodeField = strField;
                string cvs = strValue.Trim();


                string cvsNr = Util.CommaToDot(cvs); //change to dot if needed so we can test if it is a number
                if (Util.IsValidDecimal(cvsNr))
                {
                    strValue = cvsNr; //if the value is a number use the dot version
                    strField = "ValidNumber"; //Setting the strField will make GetValue treat this strField property as a number
                }
                else if (sFieldType == "Number")
                {
                    // A non-numeric value in a Number-type code column is flagged but still
                    // processed as text.
                    ferror.SetError(FormatError.ErrorType.INVALIDNUMBER);
                }

                ProjectCodeType pct = null;
                if (ImportForm.ProjectCodeTypes.ContainsKey(strCodeField))
                {
                    pct = ImportForm.ProjectCodeTypes[strCodeField];
                    maxCodeLength = pct.FieldSize ?? 20; //Field size could be null if the database type of the code field is high (like nvarchar(max), so the fieldsize won't be known)
                }

                //If this codetypes FieldSize is 255, it means the field is of type text, where we allow carriage returns and line changes (and other characters)
                if (maxCodeLength != 255)
                {
                    strValue = strValue.Replace(System.Environment.NewLine, "");
                    strValue = strValue.Replace("\n", ""); //System.Environment.NewLine might not capture \n on all systems, so we also replace that specifically
                }

                List<ProjectCode> currentCodeList = null;
                if (ImportForm.ProjectCodes.ContainsKey(strCodeField))
                {
                    currentCodeList = ImportForm.ProjectCodes[strCodeField];
                }

                // Existing code values are matched by exact, case-sensitive string comparison.
                bool codeValueExists = false;
                if (currentCodeList != null)
                {
                    foreach (var projectCode in currentCodeList)
                    {
                        if (projectCode.CodeID == strValue)
                        {
                            codeValueExists = true;
                            break;
                        }
                    }
                }

                if (pct != null)
                {
                    ProjectCode pc = new ProjectCode() { CodeType = strCodeField, CodeID = strValue };
                    string ft = pct.FieldType;
                    // The field type decides what happens to the value: READONLY aborts the row,
                    // COMBOBOX adds any new non-empty value to the code table, LISTBOX adds it
                    // only when the form's checkbox allows it and aborts otherwise. Other types
                    // pass through.
                    if (ft.ToUpper() == "READONLY")
                    {
                        ferror.Field = strCodeField;
                        ferror.Value = strValue;
                        ferror.EscalateSeverity(FormatError.Severity.ABORT);
                        ferror.SetError(FormatError.ErrorType.READONLYFIELD);
                        return null;
                    }
                    else if (ft.ToUpper() == "COMBOBOX")
                    {
                        if (!codeValueExists)
                        {
                            if (!string.IsNullOrEmpty(strValue))
                            {
                                ShipWeightDatabase.InsertCodeIDIntoCodeTable(pc, ref ferror);
                            }
                        }
                    }
                    else if (ft.ToUpper() == "LISTBOX")
                    {
                        if (!codeValueExists && !string.IsNullOrEmpty(strValue))
                        {
                            if (!Form.addCodeValueToListCheckBox.Checked)
                            {
                                ferror.Value = strValue;
                                ferror.Field = strCodeField;
                                ferror.SetError(FormatError.ErrorType.INSERTCODEID);
                                ferror.EscalateSeverity(FormatError.Severity.ABORT);
                                return null;
                            }

                            ShipWeightDatabase.InsertCodeIDIntoCodeTable(pc, ref ferror);
                        }
                    }
                }
            }

            // Numeric standard fields (not ValidNumber) are always trimmed and switched to a dot
            // separator before parsing.
            if (IsNumericField(strField))
            {
                strValue = strValue.Trim();
                strValue = Util.CommaToDot(strValue);

                // For files without delimiters, the implied decimal places from the mapping are
                // turned into an explicit dot.
                if (Form.rbNoDelim.Checked && Util.IsImporting)
                {
                    strValue = ConvertFlatfileNumber(strField, strValue, mvi);
                }
            }

            switch (strField)
            {
                case "ValidNumber":
                    // Multiplier applied, rounded to 14 decimals, printed and switched to a dot,
                    // then cut to the field size. Example: "3.5" with multiplier 2 gives 7.0 and
                    // the string "7.0".
                    strValue = Convert.ToString(Math.Round((Util.ConvertValidToNumeric(strValue) * multiplier), 14));
                    strValue = Util.CommaToDot(strValue);
                    if (strValue.Length > maxCodeLength)
                    {
                        strValue = strValue.Substring(0, maxCodeLength);
                    }

                    break;
                case "NoOff":
                    // The default is restored first, so an invalid entry yields the default plus
                    // an INVALIDNUMBER error; the property setter may still turn 0 into 1 in
                    // weight mode.
                    CurrentNoOf = DefaultNoOf;
                    if (Util.IsValidDecimal(strValue))
                    {
                        CurrentNoOf = Util.ConvertValidToNumeric(strValue) * multiplier;
                    }
                    else
                    {
                        ferror.SetError(FormatError.ErrorType.INVALIDNUMBER);
                    }
                    strValue = Convert.ToString(CurrentNoOf);
                    break;
                case "Factor":
                    CurrentFactor = DefaultFactor;
                    strValue = Util.CommaToDot(strValue);
                    if (Util.IsValidDecimal(strValue))
                    {
                        CurrentFactor = Util.ConvertValidToNumeric(strValue) * multiplier;
                    }
                    else
                    {
                        ferror.SetError(FormatError.ErrorType.INVALIDNUMBER);
                    }
                    strValue = Convert.ToString(CurrentFactor);
                    break;
                case "Length":
                    CurrentLength = DefaultLength;
                    // For rbFulcrumXML sources a length of exactly "0" is read as 1; "0.0" is not
                    // caught by this text comparison.
                    if (Form.rbFulcrumXML.Checked && strValue == "0")
                    {
                        strValue = "1";
                    }

                    if (Util.IsValidDecimal(strValue))
                    {
                        CurrentLength = Util.ConvertValidToNumeric(strValue) * multiplier;
                    }
                    else
                    {
                        ferror.SetError(FormatError.ErrorType.INVALIDNUMBER);
                    }
                    strValue = Convert.ToString(CurrentLength);
                    break;
                case "Width":
                    CurrentWidth = DefaultWidth;
                    // Width gets the same zero-to-one rule for rbFulcrumXML and
                    // Util.ShipConstructorImport.
                    if (Form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
                    {
                        if (strValue == "0")
                            strValue = "1";
                    }

                    if (Util.IsValidDecimal(strValue))
                    {
                        CurrentWidth = Util.ConvertValidToNumeric(strValue) * multiplier;
                    }
                    else
                    {
                        ferror.SetError(FormatError.ErrorType.INVALIDNUMBER);
                    }
                    strValue = Convert.ToString(CurrentWidth);
                    break;
                case "DUMMY":
                case "VCG":
                case "LCG":
                case "TCG":
                case "VCG_min":
                case "VCG_max":
                case "LCG_min":
                case "LCG_max":
                case "TCG_min":
                case "TCG_max":
                    // LCG values may be frame numbers; the frame calculator returns the text that
                    // is then parsed as a number.
                    if (strField == "LCG" || strField == "LCG_min" || strField == "LCG_max")
                    {
                        strValue = _frameCalculator.GetLCGStringFromFrameNumber(strValue);
                    }

                    decimal value = 0;
                    // An unparsable CG value is stored as 0 and flagged; "DUMMY" columns are
                    // parsed and flagged the same way but update no Current value.
                    decimal? valueFromString = Util.ConvertToNumeric(strValue);
                    if (valueFromString == null)
                    {
                        ferror.SetError(FormatError.ErrorType.INVALIDNUMBER);
                    }
                    else
                    {
                        value = valueFromString.Value;
                    }

                    // This string is provisional; TransformCoordinates overwrites it for the nine
                    // CG fields.
                    strValue = value.ToString();

                    // The raw value is kept and the column multiplier saved separately, because
                    // the multiplier is applied only after the coordinate transform.
                    switch (strField)
                    {
                        case "VCG":
                            CurrentVCG = value;
                            VCGMult = multiplier;
                            break;
                        case "VCG_min":
                            CurrentVCGMin = value;
                            VCGMinMult = multiplier;
                            break;
                        case "VCG_max":
                            CurrentVCGMax = value;
                            VCGMaxMult = multiplier;
                            break;
                        case "LCG":
                            CurrentLCG = value;
                            LCGMult = multiplier;
                            break;
                        case "LCG_min":
                            CurrentLCGMin = value;
                            LCGMinMult = multiplier;
                            break;
                        case "LCG_max":
                            CurrentLCGMax = value;
                            LCGMaxMult = multiplier;
                            break;
                        case "TCG":
                            CurrentTCG = value;
                            TCGMult = multiplier;
                            break;
                        case "TCG_min":
                            CurrentTCGMin = value;
                            TCGMinMult = multiplier;
                            break;
                        case "TCG_max":
                            CurrentTCGMax = value;
                            TCGMaxMult = multiplier;
                            break;
                    }

                    break;
                case "UnitWeight":
                    // Parsing a unit weight switches to unit-weight mode, so the weight is derived
                    // from the quantities from now on, including later rows, until a Weight column
                    // is parsed.
                    WeightMapped = false;
                    CurrentUnitWeight = 0.000M;
                    strValue = Util.CommaToDot(strValue);
                    // Blank test: an empty value compares zero characters and an all-space one
                    // matches the template's spaces, so both become "0" with no error.
                    if (string.Compare(StrSpacetest, 0, strValue, 0, strValue.Length) == 0)
                    {
                        strValue = "0";
                        CurrentUnitWeight = 0;
                        break;
                    }

                    // Any other unparsable value becomes 0 with an INVALIDNUMBER error.
                    if (!Util.IsValidDecimal(strValue))
                    {
                        strValue = "0";
                        CurrentUnitWeight = 0;
                        ferror.SetError(FormatError.ErrorType.INVALIDNUMBER);
                        break;
                    }

                    if (Util.IsValidDecimal(strValue))
                    {
                        CurrentUnitWeight = Util.ConvertValidToNumeric(strValue) * multiplier;
                    }

                    // Converted to kilograms after the multiplier, then printed in invariant
                    // culture.
                    CurrentUnitWeight = ImportFormat_Functions.ValueInKgsOfMassUnitValue(CurrentUnitWeight);

                    strValue = Convert.ToString(CurrentUnitWeight, CultureInfo.InvariantCulture.NumberFormat);
                    break;
                case "Weight":
                    // Parsing a weight switches to weight mode: unit weight is then derived as
                    // weight divided by the quantity product, and zero quantities set afterwards
                    // are stored as 1.
                    WeightMapped = true;
                    CurrentWeight = 0.000M;
                    strValue = Util.CommaToDot(strValue);
                    if (string.Compare(StrSpacetest, 0, strValue, 0, strValue.Length) == 0)
                    {
                        strValue = "0";
                        CurrentWeight = 0;
                        break;
                    }

                    if (!Util.IsValidDecimal(strValue))
                    {
                        strValue = "0";
                        CurrentWeight = 0;
                        ferror.SetError(FormatError.ErrorType.INVALIDNUMBER);
                        break;
                    }

                    if (Util.IsValidDecimal(strValue))
                    {
                        CurrentWeight = Util.ConvertValidToNumeric(strValue) * multiplier;
                    }

                    CurrentWeight = ImportFormat_Functions.ValueInKgsOfMassUnitValue(CurrentWeight);

                    strValue = Convert.ToString(CurrentWeight, CultureInfo.InvariantCulture.NumberFormat);

                    break;
                case "ProjectID":
                    // An empty project ID, or one longer than 50 characters, aborts the row.
                    if (string.IsNullOrEmpty(strValue))
                    {
                        ferror.SetError(FormatError.ErrorType.INVALIDPROJECTID);
                        ferror.EscalateSeverity(FormatError.Severity.ABORT);
                        return strValue;
                    }

                    if (strValue.Length > _maxFieldLengths["ProjectID"])
                    {
                        ferror.SetError(FormatError.ErrorType.TOOLONGPROJECTID);
                        ferror.EscalateSeverity(FormatError.Severity.ABORT);
                        return strValue;
                    }

                    // Each accepted project ID goes to the database so the project exists before
                    // the row is stored; this call happens once per row.
                    ShipWeightDatabase.MakeSureProjectExists(strValue);
                    break;
                case "WgtGrp":
                    // Weight group validation may replace the value with TempField and sets the
                    // flags GetItemNo reads.
                    strValue = GetWgtGrp(strValue, ref ferror);
                    if (strValue.Length > _maxFieldLengths["WgtGrp"])
                    {
                        strValue = strValue.Substring(0, _maxFieldLengths["WgtGrp"]);
                    }

                    CurrentWgtGrp = strValue;
                    break;
                case "ItemNo":
                    strValue = GetItemNo(strValue);
                    // PadLeft only lengthens; e.g. "42" with width 5 becomes "00042", while
                    // "123456" stays as it is.
                    if (Form.cbAutoPad.Checked)
                        strValue = strValue.PadLeft(_iAutoPad, '0');

                    if (strValue.Length > _maxFieldLengths["ItemNo"])
                    {
                        strValue = strValue.Substring(0, _maxFieldLengths["ItemNo"]);
                    }

                    CurrentItemNo = strValue;
                    break;

                case "Description":
                    if (strValue.Length > _maxFieldLengths["Description"])
                    {
                        strValue = strValue.Substring(0, _maxFieldLengths["Description"]);
                    }

                    break;
                // Every other field, including non-numeric code values and user names, is cut to
                // 255 characters.
                default:
                    if (strValue.Length > _maxFieldLengths["Code"])
                    {
                        strValue = strValue.Substring(0, _maxFieldLengths["Code"]);
                    }

                    break;
            }
            return strValue;
        }

        /// <summary>
        /// Inserts a dot before the last n characters, where n is the mapping's decimals count.
        /// With 2 decimals, "12345" gives "123.45", "45" gives ".45", and "5" is returned unchanged
        /// because it is shorter than n. A decimals entry that is not an integer also leaves the
        /// value unchanged.
        /// </summary>
        private string ConvertFlatfileNumber(string strField, string strValue, MappingView.MappingViewItem mvi)
        {
            if (!int.TryParse(mvi[MappingView.Header.Decimals], out int decimals))
            {
                return strValue;
            }

            int numNonDecimalDigits = strValue.Length - decimals;

            if (numNonDecimalDigits < 0)
            {
                return strValue;
            }

            string beforeDecimal = (numNonDecimalDigits == 0) ? "" : strValue.Substring(0, numNonDecimalDigits);
            string afterDecimal = strValue.Substring(numNonDecimalDigits);

            return $"{beforeDecimal}.{afterDecimal}";
        }

        private string GetItemNo(string strValue)
        {
            strValue = strValue.Trim();
            // Prefixes item numbers of rejected groups, except for rbFulcrumXML, rbShipConstructor
            // and Util.ShipConstructorImport sources.
            if (BWgtInvalidTemp && !Form.rbFulcrumXML.Checked && !Form.rbShipConstructor.Checked && !Util.ShipConstructorImport)
            {
                return SInvalidWgt + "_" + strValue;
            }
            return strValue;
        }

        /// <summary>
        /// Returns the weight group to store, or TempField if rejected, updating BWgtInvalid,
        /// BWgtInvalidTemp and, in two branches, SInvalidWgt. Only the last branch records an error
        /// in ferror; the middle one only logs when the form asks for it.
        /// </summary>
        private string GetWgtGrp(string strValue, ref FormatError ferror)
        {
            strValue = strValue.Trim();

            // With rbCreo the value must first parse as a number; a numeric value is then checked
            // by CreoItem, which may also rewrite it through its out parameter.
            if (Form.rbCreo.Checked)
            {
                if (Util.ConvertToNumberType(strValue) == null)
                {
                    strValue = TempField;
                    BWgtInvalid = true;
                    BWgtInvalidTemp = true;
                }
                else
                {
                    bool isValid = CreoItem.IsValidShipWeightGroup(strValue, out strValue);
                    if (isValid)
                    {
                        BWgtInvalidTemp = false;
                    }
                    else
                    {
                        strValue = TempField;
                        BWgtInvalid = true;
                        BWgtInvalidTemp = true;
                    }
                }
            }
            else if (!Form.rbFulcrumXML.Checked && !Util.ShipConstructorImport)
            {
                // With SFI conversion on, a value for which SFIMapper returns a group is replaced
                // by that group before the membership check; otherwise it is checked as it stands.
                if (_convSfi)
                {
                    string newStr = SFIMapper.GetWeightGroup(strValue);
                    if (newStr != null)
                        strValue = newStr;
                }

                if (PalPost.IndexOf(strValue) < 0)
                {
                    SInvalidWgt = strValue;
                    if (Form.NonExistingWeightGroupsCheckBox.Checked)
                        GUIOutput.Log(Form, "Unrecognized weight group " + strValue + ", using TEMP" + Environment.NewLine, true);
                    strValue = TempField;
                    BWgtInvalid = true;
                    BWgtInvalidTemp = true;
                }
                else
                {
                    BWgtInvalidTemp = false;
                }
            }
            else
            {
                // rbFulcrumXML and Util.ShipConstructorImport groups are checked by format only,
                // not against the posts list.
                if (!IsValidSWBS(strValue))
                {
                    SInvalidWgt = strValue;
                    if (Form.NonExistingWeightGroupsCheckBox.Checked)
                        GUIOutput.Log(Form, "Unrecognized weight group " + strValue + ", using TEMP" + Environment.NewLine, true);
                    ferror.SetError(FormatError.ErrorType.INVALIDWEIGHTGROUP);
                    strValue = TempField;
                    BWgtInvalid = true;
                    BWgtInvalidTemp = true;
                }
                else
                {
                    BWgtInvalidTemp = false;
                }
            }

            return strValue;
        }

        /// <summary>
        /// A valid group has at least three characters, parses as a non-negative integer, and does
        /// not end in 0 unless non-leaf groups are allowed. Examples: "241" passes, "24" fails,
        /// "240" fails unless that option is checked.
        /// </summary>
        private bool IsValidSWBS(string strValue)
        {
            if (strValue.Length < 3) return false;
            if (strValue.EndsWith("0") && !Form.allowImportIntoNonLeafSwbsGroupsCheckBox.Checked) return false;

            if (!int.TryParse(strValue, out int swbsTest)) return false;
            if (swbsTest < 0) return false;
            return true;
        }

        /// <summary>
        /// Case-insensitive lookup of the project's display title for the standard quantity, weight
        /// and CG fields; any other name, or one whose title key is missing, is returned unchanged.
        /// </summary>
        public static string FieldTitle(string fieldName, Dictionary<string, string> titles)
        {
            if (fieldName.ToUpper() == "NOOFF" && titles.ContainsKey("Qty1Title"))
                return titles["Qty1Title"];
            if (fieldName.ToUpper() == "FACTOR" && titles.ContainsKey("Qty2Title"))
                return titles["Qty2Title"];
            if (fieldName.ToUpper() == "LENGTH" && titles.ContainsKey("Qty3Title"))
                return titles["Qty3Title"];
            if (fieldName.ToUpper() == "WIDTH" && titles.ContainsKey("Qty4Title"))
                return titles["Qty4Title"];
            if (fieldName.ToUpper() == "UNITWEIGHT" && titles.ContainsKey("Qty5Title"))
                return titles["Qty5Title"];

            if (fieldName.ToUpper() == "WEIGHT" && titles.ContainsKey("WeightTitle"))
                return titles["WeightTitle"];
            if (fieldName.ToUpper() == "VCG" && titles.ContainsKey("VCGTitle"))
                return titles["VCGTitle"];
            if (fieldName.ToUpper() == "LCG" && titles.ContainsKey("LCGTitle"))
                return titles["LCGTitle"];
            if (fieldName.ToUpper() == "TCG" && titles.ContainsKey("TCGTitle"))
                return titles["TCGTitle"];

            if (fieldName.ToUpper() == "VCG_MIN" && titles.ContainsKey("VCGMinTitle"))
                return titles["VCGMinTitle"];
            if (fieldName.ToUpper() == "VCG_MAX" && titles.ContainsKey("VCGMaxTitle"))
                return titles["VCGMaxTitle"];
            if (fieldName.ToUpper() == "LCG_MIN" && titles.ContainsKey("LCGMinTitle"))
                return titles["LCGMinTitle"];
            if (fieldName.ToUpper() == "LCG_MAX" && titles.ContainsKey("LCGMaxTitle"))
                return titles["LCGMaxTitle"];
            if (fieldName.ToUpper() == "TCG_MIN" && titles.ContainsKey("TCGMinTitle"))
                return titles["TCGMinTitle"];
            if (fieldName.ToUpper() == "TCG_MAX" && titles.ContainsKey("TCGMaxTitle"))
                return titles["TCGMaxTitle"];

            return fieldName;
        }

        /// <summary>
        /// Only a Unit variable of exactly "1" means non-SI; a missing entry or any other value
        /// means SI.
        /// </summary>
        public static bool SIUnitsInProject()
        {
            if (Variables.ContainsKey("Unit") && Variables["Unit"] == "1")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Empty string when the project defines no LCGUnit.
        /// </summary>
        public static string LengthUnitSymbolUsedInProject()
        {
            string unit = "";
            if (Variables.ContainsKey("LCGUnit"))
            {
                unit = Variables["LCGUnit"];
            }

            return unit;
        }

        /// <summary>
        /// Empty string when the project defines no WeightUnit.
        /// </summary>
        public static string MassUnitSymbolUsedInProject()
        {
            string unit = "";
            if (Variables.ContainsKey("WeightUnit"))
            {
                unit = Variables["WeightUnit"];
            }

            return unit;
        }

        /// <summary>
        /// returns the code name if AutoCreationDate is on, or null if it is off
        /// </summary>
        /// <returns></returns>
        public static string CodeNameUsedForDate()
        {
            // Both keys must be present and AutoCreationDate must be exactly "1".
            if (Variables.ContainsKey("AutoCreationDate") && Variables.ContainsKey("AutoCreationDateType"))
            {
                if (Variables["AutoCreationDate"] == "1")
                {
                    return Variables["AutoCreationDateType"];
                }
            }

            return null;
        }

        /// <summary>
        /// Non-numeric fields get 0 decimals; numeric fields get the project's setting, or 3 when
        /// the setting is missing or not an integer.
        /// </summary>
        public static int NumDecimals(string fieldName)
        {
            if (!IsNumericField(fieldName))
            {
                return 0;
            }
            else
            {
                switch (fieldName.ToUpper())
                {
                    case "NOOFF":
                        if (Variables.ContainsKey("Qty1Decimals"))
                            return CalcNumDecimals(Variables["Qty1Decimals"]);
                        break;
                    case "FACTOR":
                        if (Variables.ContainsKey("Qty2Decimals"))
                            return CalcNumDecimals(Variables["Qty2Decimals"]);
                        break;
                    case "LENGTH":
                        if (Variables.ContainsKey("Qty3Decimals"))
                            return CalcNumDecimals(Variables["Qty3Decimals"]);
                        break;
                    case "WIDTH":
                        if (Variables.ContainsKey("Qty4Decimals"))
                            return CalcNumDecimals(Variables["Qty4Decimals"]);
                        break;
                    case "UNITWEIGHT":
                        if (Variables.ContainsKey("Qty5Decimals"))
                            return CalcNumDecimals(Variables["Qty5Decimals"]);
                        break;

                    case "WEIGHT":
                        if (Variables.ContainsKey("ItemWeightDecimals"))
                            return CalcNumDecimals(Variables["ItemWeightDecimals"]);
                        break;
                    case "VCG":
                        if (Variables.ContainsKey("ItemVCGDecimals"))
                            return CalcNumDecimals(Variables["ItemVCGDecimals"]);
                        break;
                    case "LCG":
                        if (Variables.ContainsKey("ItemLCGDecimals"))
                            return CalcNumDecimals(Variables["ItemLCGDecimals"]);
                        break;
                    case "TCG":
                        if (Variables.ContainsKey("ItemTCGDecimals"))
                            return CalcNumDecimals(Variables["ItemTCGDecimals"]);
                        break;

                    case "VCG_MIN":
                        if (Variables.ContainsKey("ItemVCGMinDecimals"))
                            return CalcNumDecimals(Variables["ItemVCGMinDecimals"]);
                        break;
                    case "VCG_MAX":
                        if (Variables.ContainsKey("ItemVCGMaxDecimals"))
                            return CalcNumDecimals(Variables["ItemVCGMaxDecimals"]);
                        break;
                    case "LCG_MIN":
                        if (Variables.ContainsKey("ItemLCGMinDecimals"))
                            return CalcNumDecimals(Variables["ItemLCGMinDecimals"]);
                        break;
                    case "LCG_MAX":
                        if (Variables.ContainsKey("ItemLCGMaxDecimals"))
                            return CalcNumDecimals(Variables["ItemLCGMaxDecimals"]);
                        break;
                    case "TCG_MIN":
                        if (Variables.ContainsKey("ItemTCGMinDecimals"))
                            return CalcNumDecimals(Variables["ItemTCGMinDecimals"]);
                        break;
                    case "TCG_MAX":
                        if (Variables.ContainsKey("ItemTCGMaxDecimals"))
                            return CalcNumDecimals(Variables["ItemTCGMaxDecimals"]);
                        break;
                }

                return 3;
            }
        }

        /// <summary>
        /// Falls back to 3 for text that is not an integer.
        /// </summary>
        private static int CalcNumDecimals(string s)
        {
            if (int.TryParse(s, out int numDecimals))
            {
                return numDecimals;
            }
            return 3;
        }

        /// <summary>
        /// Case-insensitive membership test for the 15 numeric standard fields; code fields are not
        /// included.
        /// </summary>
        public static bool IsNumericField(string fName)
        {
            bool b = false;
            switch (fName.ToUpper())
            {
                case "NOOFF":
                case "WIDTH":
                case "FACTOR":
                case "LENGTH":
                case "WEIGHT":
                case "UNITWEIGHT":
                case "VCG":
                case "LCG":
                case "TCG":
                case "VCG_MIN":
                case "VCG_MAX":
                case "LCG_MIN":
                case "LCG_MAX":
                case "TCG_MIN":
                case "TCG_MAX":
                    b = true;
                    break;
            }
            return b;
        }


        /// <summary>
        /// Gives the same result as IsNumericOrCodeField below.
        /// </summary>
        public static bool IsNumericStandardFieldOrNumericCodeField(string fName)
        {
            if (IsNumericField(fName))
                return true;
            if (IsCodeField(fName))
                return true; //for now we have decided to allow all Code fields to be a numeric value (and the user will know)

            return false;
        }

        /// <summary>
        /// Any three-character name starting with C or c counts, e.g. "C07" and also "Cab".
        /// </summary>
        public static bool IsCodeField(string fName)
        {
            if (fName.ToUpper().StartsWith("C") && fName.Length == 3)
            {
                return true;
            }

            return false;
        }

        public static bool IsNumericOrCodeField(string fname)
        {
            if (IsNumericField(fname)) return true;
            if (IsCodeField(fname)) return true;
            return false;
        }

        /// <summary>
        /// Automatic item numbering applies only when cbAutoItem is checked and the source is
        /// neither rbFulcrumXML nor Util.ShipConstructorImport.
        /// </summary>
        public bool AutoItemNo()
        {
            return !Form.rbFulcrumXML.Checked && !Util.ShipConstructorImport && Form.cbAutoItem.Checked;
        }

        public static int MinStartCol = 1;
        public static int MaxStartCol = 10000;
    }
}
