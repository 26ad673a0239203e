/*
 * Parses one part's mass-property block from a Creo assembly report and turns its raw values into
 * SI strings for spreadsheet fields. The constructor pulls lines from the shared CreoReader
 * through ParseItem, which stores each value and its unit text as strings. It then builds one unit
 * converter per quantity, and ValueOfField converts on each read. Static state is shared by all
 * items: the group filters, the ship weight group last set by ParseSubAssembly, and a cached set
 * of valid groups read from the POST table, which also refills two ImportForm combo boxes. A
 * sub-assembly header must be passed to ParseSubAssembly before its parts are built, because every
 * item reports that static group rather than one of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using SmartImport.Forms;

namespace SmartImport.Readers.DataStructures
{    
    /// <summary>
    /// Each instance holds one part's parsed values. The static members hold the settings and
    /// lookups that every part in the import shares.
    /// </summary>
    public class CreoItem
    {
        /// <summary>
        /// Sentinel offered as the first combo-box entry and used as the default for both group
        /// filter strings.
        /// </summary>
        public const string AllCreoGroups = "All";

        #region Instance properties

        /// <summary>
        /// Set to true by CheckForUnitError for any unrecognised unit, even when the user chooses
        /// OK and construction goes on.
        /// </summary>
        public bool ErrorState { get; set; }
        /// <summary>
        /// Report line where this part's block begins; it appears only in unit error messages.
        /// </summary>
        public int ItemStartLine { get; set; }
        public CreoReader CreoReader { get; set; }

        private static double? CreoGroup
        {
            get { return Util.ConvertToNumberType(CreoGroupString); }
        }

        /// <summary>
        /// Returns the raw last token of the part header unchanged, so any quotes around the name
        /// in the report are kept.
        /// </summary>
        public string PartName
        {
            get { return PART; }
        }
        #endregion 

        #region Class Properties

        #region Static fields related to Valid Ship Weight Group determination
        /// <summary>
        /// Group filter settings shared by all items. ObtainValidShipWeightGroups reselects these
        /// two strings in their combo boxes after refilling them, but only if they are still
        /// listed.
        /// </summary>
        public static string CreoGroupString { get; set; } = AllCreoGroups;
        public static string CreoSubAssembliesToImportDirectlyGroupFilterString { get; set; } = AllCreoGroups;
        public static bool CreoGroupOnlyImportItemsInSelectedGroup { get; set; } = true;
        public static bool CreoGroupImportAllItemsIntoSelectedGroup { get; set; } = true;

        static double[] HardcodedValidShipWeightGroups = {500.0, 510.0, 600.0, 1000.0, 1200.0, 1500.0, 2000.0, 2000.1,
            2000.2, 2500.0, 3000.0, 3100.0, 3500.0, 4000.0, 4100.0, 4300.0, 4400.0, 4500.0, 5000.0,
            5500.0, 6000.0, 6500.0, 6600.0, 6580.0, 7500.0, 7550.0, 7600.0, 7650.0, 7700.0, 7800.0,
            7850.0, 8400.0, 8500.0, 9000, 9300.0, 9350.0, 9400.0, 9450.0, 9500.0, 9512.0, 9600.0, 9700.0};
        #endregion Fields related to Valid Ship Weight Group determination 

        /// <summary>
        /// Cache behind ValidShipWeightGroups. It stays null until the first lookup or an explicit
        /// InitValidShipWeightGroups call.
        /// </summary>
        private static HashSet<string> _validShipWeightGroups = null;

        private static CreoItem CurrentSubAssemblyItem { get; set; } = null;
        #region text lines from CREO file containing appropriate info

        /// <summary>
        /// Group that ValueOfField reports as "SUB-ASSEMBLY" for every item. ParseSubAssembly
        /// replaces it only when it finds a valid token, so a sub-assembly with no valid token
        /// leaves the previous group in place.
        /// </summary>
        public static string SHIPWEIGHT_WGTGRP { get; set; } = FormatField.TempField;

        // example: SUB-ASSEMBLY 500I1 BULKHD BKS3
        public static string CREO_SUB_ASSEMBLY { get; set; } = "";
        #endregion

        #endregion

        #region Methods for Ship Weight Group Determination
        /// <summary>
        /// Always reloads from the database and rebuilds both combo boxes, even when the cache is
        /// already filled.
        /// </summary>
        public static void InitValidShipWeightGroups()
        {
            _validShipWeightGroups = ObtainValidShipWeightGroups();
        }
        /// <summary>
        /// Lazily loads the set on first use. Later reads reuse the cache until
        /// InitValidShipWeightGroups reloads it.
        /// </summary>
        private static HashSet<string> ValidShipWeightGroups
        {
            get
            {
                if (_validShipWeightGroups == null)
                {
                    _validShipWeightGroups = ObtainValidShipWeightGroups();
                }
                return _validShipWeightGroups;
            }
        }
        /// <summary>
        /// Reads every sPostID for the current system, drops DISP, R and TEMP in any letter case,
        /// and skips duplicates. It then rebuilds both group combo boxes as "All" followed by the
        /// sorted names. It needs ImportForm.Instance to exist, and because it changes WinForms
        /// controls it must run on the UI thread.
        /// </summary>
        private static HashSet<string> ObtainValidShipWeightGroups()
        {
            HashSet<string> vg = new HashSet<string>();
            using (SqlConnection con = new SqlConnection(ShipWeightDatabase.SWSystemConnStr))
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "SELECT [sPostID] FROM [SWSystem].[dbo].[POST] Where SystemID=@systemId";
                // A null system id is sent as an empty string rather than as a null parameter
                // value.
                cmd.Parameters.AddWithValue("@systemId", (object)ImportForm.sSystemID ?? "");
                SqlDataReader reader = cmd.ExecuteReader(); // this can throw error if not existing!!!!
                while (reader.Read()) // no error when no data found !!!!
                {
                    string s = reader.GetString(0);
                    // The exclusions compare upper-cased text, but the stored value keeps its
                    // original casing.
                    if (s.ToUpper() != "DISP" && s.ToUpper() != "R" && s.ToUpper() != "TEMP" && !vg.Contains(s))
                    {
                        vg.Add(s);
                    }
                }
                reader.Close();
            }

            // Both combo boxes are cleared and seeded with "All" first, so "All" stays selectable
            // even when the query returns no rows.
            ImportForm.Instance.creoGroupComboBox.Items.Clear();
            ImportForm.Instance.creoGroupComboBox.Items.Add(AllCreoGroups);
            ImportForm.Instance.creosubAssembliesToImportDirectlyGroupFilterComboBox.Items.Clear();
            ImportForm.Instance.creosubAssembliesToImportDirectlyGroupFilterComboBox.Items.Add(AllCreoGroups);
            if (vg.Count > 0)
            {
                List<string> list = vg.ToList();
                // Uses the default string sort, not a numeric one, so for example "1000" is listed
                // before "500".
                list.Sort();
                foreach (var item in list)
                {
                    ImportForm.Instance.creoGroupComboBox.Items.Add(item.ToString());
                    ImportForm.Instance.creosubAssembliesToImportDirectlyGroupFilterComboBox.Items.Add(item.ToString());
                }
            }
            // Keeps the user's earlier choice only if that name is still among the reloaded items;
            // otherwise the combo text is left as it is.
            if (CreoGroupString != null && ImportForm.Instance.creoGroupComboBox.Items.Contains(CreoGroupString))
            {
                ImportForm.Instance.creoGroupComboBox.Text = CreoGroupString;
            }
            if (CreoSubAssembliesToImportDirectlyGroupFilterString != null 
                && ImportForm.Instance.creosubAssembliesToImportDirectlyGroupFilterComboBox.Items.Contains(CreoSubAssembliesToImportDirectlyGroupFilterString))
            {
                ImportForm.Instance.creosubAssembliesToImportDirectlyGroupFilterComboBox.Text = CreoSubAssembliesToImportDirectlyGroupFilterString;
            }

            return vg;
        }
        /// <summary>
        /// Exact, case-sensitive membership test against the cached set. On failure wgtGrp is
        /// FormatField.TempField, so the out value is defined on every path.
        /// </summary>
        public static bool IsValidShipWeightGroup(
            string s,
            out string wgtGrp
        )
        {
            wgtGrp = FormatField.TempField;
            if (s == null)
                return false;
            if (!ValidShipWeightGroups.Contains(s))
                return false;
            wgtGrp = s;
            return true;
        }
        /// <summary>
        /// Returns every valid group that ends with suffix, in hash-set enumeration order. A null
        /// suffix gives an empty list, and an empty suffix matches every group.
        /// </summary>
        public static List<string> ValidSubAssembliesWithGivenSuffix
        (
        string suffix
        )
        {
            List<string> nums = new List<string>();
            if (suffix != null)
            {
                foreach (var item in ValidShipWeightGroups)
                {
                    if (item.EndsWith(suffix))
                    {
                        nums.Add(item);
                    }
                }
            }
            return nums;
        }
        /// <summary>
        /// Same as the suffix search but tests the start of each group name. A null prefix yields
        /// an empty list and an empty prefix yields all groups.
        /// </summary>
        public static List<string> ValidSubAssembliesWithGivenPrefix
        (
            string prefix
        )
        {
            List<string> nums = new List<string>();
            if (prefix != null)
            {
                foreach (var item in ValidShipWeightGroups)
                {
                    string s = item.ToString();
                    if (s.StartsWith(prefix))
                    {
                        nums.Add(item);
                    }
                }
            }
            return nums;
        }
        #endregion

        /// <summary>
        /// Holds the text of the last unit error; it stays empty while no unit problem has been
        /// met.
        /// </summary>
        public string ErrorMessage { get; set; } = "";

        #region Construction


        /// <summary>
        /// Parses the block first, because the unit strings come from it. It then sets converters
        /// in a fixed order: volume, area, density, mass, master and local COG length, master and
        /// local inertia. A missing or unknown unit shows a dialog; OK moves on to the next
        /// quantity, while Cancel returns at once and leaves the later converters null. Those
        /// quantities' converted fields must then not be read through ValueOfField.
        /// </summary>
        public CreoItem(
            string partLine,
            CreoReader creoReader,
            int itemStartLine
            )
        {
            ErrorState = false;
            this.CreoReader = creoReader;
            ItemStartLine = itemStartLine;
            bool unitError = false;
            // Advances the shared CreoReader up to this part's terminator line, so the caller's
            // reader position changes.
            ParseItem(partLine);
            if (!SetVolumeUnitConverter(VOLUME_Unit))
            {
                unitError = CheckForUnitError("volume", VOLUME_Unit, VOLUME_Unit_LineNo);
            }          
            if (unitError)
            {
                return;
            }
            if (!SetAreaUnitConverter(SURFACEAREA_Unit))
            {
                unitError = CheckForUnitError("area", SURFACEAREA_Unit, SURFACEAREA_Unit_LineNo);
            }
            if (unitError)
            {
                return;
            }
            if (!SetDensityUnitConverter(DENSITY_Unit))
            {
                unitError = CheckForUnitError("density", DENSITY_Unit, DENSITY_Unit_LineNo);
            }
            if (unitError)
            {
                return;
            }
            if (!SetMassUnitConverter(MASS_Unit))
            {
                unitError = CheckForUnitError("mass", MASS_Unit, MASS_Unit_LineNo);
            }
            if (unitError)
            {
                return;
            }
            if (!SetLengthUnitConverterMaster(COG_Unit_Master))
            {
                unitError = CheckForUnitError("cog", COG_Unit_Master, COG_Unit_LineNo_Master);
            }
            if (unitError)
            {
                return;
            }
            if (!SetLengthUnitConverterLocal(COG_Unit_Local))
            {
                unitError = CheckForUnitError("cog", COG_Unit_Local, COG_Unit_LineNo_Local);
            }
            if (unitError)
            {
                return;
            }
            if (!SetInertiaUnitConverterMaster(INERTIA_Unit_Master))
            {
                unitError = CheckForUnitError("inertia", INERTIA_Unit_Master, INERTIA_Unit_LineNo_Master);
            }
            if (unitError)
            {
                return;
            }
            if (!SetInertiaUnitConverterLocal(INERTIA_Unit_Local))
            {
                unitError = CheckForUnitError("inertia", INERTIA_Unit_Local, INERTIA_Unit_LineNo_Local);
            }
        }

        /// <summary>
        /// Always flags the item and records the message. It returns true only when the user
        /// presses Cancel, which the constructor treats as a signal to stop.
        /// </summary>
        private bool CheckForUnitError(string unitType, string unitName, int lineNo)
        {
            ErrorState = true;
            ErrorMessage = $"Encountered unknown {unitType} unit: {unitName} at line: {lineNo} for item starting at line {ItemStartLine}";
            if (MessageBox.Show(ErrorMessage, "Error", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return true;
            return false;
        }

        #endregion

        #region Instance properties for containing Unit Converters for processing CREO item units 
        /// <summary>
        /// Converters chosen from the unit text of each quantity. The COG length and inertia have
        /// separate master and local instances because their sections may state different units.
        /// </summary>
        public Units.MassUnitConverter MassUnitConverter { get; set; }
        public Units.LengthUnitConverter LengthUnitConverter_Master { get; set; }
        public Units.LengthUnitConverter LengthUnitConverter_Local { get; set; }
        public Units.DensityUnitConverter DensityUnitConverter { get; set; }
        public Units.AreaUnitConverter AreaUnitConverter { get; set; }
        public Units.InertiaUnitConverter InertiaUnitConverter_Master { get; set; }
        public Units.InertiaUnitConverter InertiaUnitConverter_Local { get; set; }
        public Units.VolumeUnitConverter VolumeUnitConverter { get; set; }
        #endregion

        #region Instance Fields words extracted from the assembly report of type X, with X_In_Kgs etc. for conversion through UnitConverter of type Y_UnitConverter
        /// <summary>
        /// Raw tokens as read from the report. The converted getters below run the conversion again
        /// on every read rather than caching the result.
        /// </summary>
        private string PART { get; set; }
        private string VOLUME { get; set; }
        private string VOLUME_IN_METERCUBED { get { return ConvertedValue(VolumeUnitConverter, VOLUME); } }
        private string SURFACEAREA { get; set; }
        private string SURFACEAREA_IN_KGS_PER_METER { get { return ConvertedValue(AreaUnitConverter, SURFACEAREA); } }
        /// <summary>
        /// Unit strings are built from the tokens after the value, joined without spaces, to match
        /// the case labels in the Set...UnitConverter methods.
        /// </summary>
        private string VOLUME_Unit { get; set; }
        private int VOLUME_Unit_LineNo { get; set; }
        private string SURFACEAREA_Unit { get; set; }
        private int SURFACEAREA_Unit_LineNo { get; set; }

        private string MASS { get; set; }
        private string MASS_IN_KGS { get { return ConvertedValue(MassUnitConverter, MASS); } }
        private string MASS_Unit { get; set; }
        private int MASS_Unit_LineNo { get; set; }

        private string DENSITY { get; set; }
        private string DENSITY_IN_KGS_PER_METERCUBED { get { return ConvertedValue(DensityUnitConverter, DENSITY); } }

        private string DENSITY_Unit { get; set; }
        private int DENSITY_Unit_LineNo { get; set; }
        private string INERTIA_Unit_Master { get; set; }
        private int INERTIA_Unit_LineNo_Master { get; set; }


        #region MASTER
        /// <summary>
        /// Master coordinate-system values, filled from the second CENTER OF GRAVITY section that
        /// ParseItem meets.
        /// </summary>
        private string X_Master { get; set; }
        private string X_IN_METERS_Master { get { return ConvertedValue(LengthUnitConverter_Master, X_Master); } }
        private string Y_Master { get; set; }
        private string Y_IN_METERS_Master { get { return ConvertedValue(LengthUnitConverter_Master, Y_Master); } }
        private string Z_Master { get; set; }
        private string Z_IN_METERS_Master { get { return ConvertedValue(LengthUnitConverter_Master, Z_Master); } }
        private string COG_Unit_Master { get; set; }
        private int COG_Unit_LineNo_Master { get; set; }
        // inertia tensor
        private string IXX_Master { get; set; }
        private string IXX_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, IXX_Master); } }
        private string IXY_Master { get; set; }
        private string IXY_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, IXY_Master); } }
        private string IXZ_Master { get; set; }
        private string IXZ_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, IXZ_Master); } }
        private string IYX_Master { get; set; }
        private string IYX_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, IYX_Master); } }
        private string IYY_Master { get; set; }
        private string IYY_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, IYY_Master); } }
        private string IYZ_Master { get; set; }
        private string IYZ_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, IYZ_Master); } }
        private string IZX_Master { get; set; }
        private string IZX_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, IZX_Master); } }
        private string IZY_Master { get; set; }
        private string IZY_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, IZY_Master); } }
        private string IZZ_Master { get; set; }
        private string IZZ_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, IZZ_Master); } }
        // principal moments of Inertia
        private string I1_Master { get; set; }
        private string I1_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, I1_Master); } }
        private string I2_Master { get; set; }
        private string I2_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, I2_Master); } }
        private string I3_Master { get; set; }
        private string I3_IN_KGS_TIMES_METERSSQUARED_Master { get { return ConvertedValue(InertiaUnitConverter_Master, I3_Master); } }
        #endregion

        #region LOCAL
        /// <summary>
        /// Local coordinate-system values, filled from the first CENTER OF GRAVITY section that
        /// ParseItem meets.
        /// </summary>
        private string INERTIA_Unit_Local { get; set; }
        private int INERTIA_Unit_LineNo_Local { get; set; }

        private string X_Local { get; set; }
        private string X_IN_METERS_Local { get { return ConvertedValue(LengthUnitConverter_Local, X_Local); } }
        private string Y_Local { get; set; }
        private string Y_IN_METERS_Local { get { return ConvertedValue(LengthUnitConverter_Local, Y_Local); } }
        private string Z_Local { get; set; }
        private string Z_IN_METERS_Local { get { return ConvertedValue(LengthUnitConverter_Local, Z_Local); } }
        private string COG_Unit_Local { get; set; }
        private int COG_Unit_LineNo_Local { get; set; }
        // inertia tensor
        private string IXX_Local { get; set; }
        private string IXX_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, IXX_Local); } }
        private string IXY_Local { get; set; }
        private string IXY_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, IXY_Local); } }
        private string IXZ_Local { get; set; }
        private string IXZ_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, IXZ_Local); } }
        private string IYX_Local { get; set; }
        private string IYX_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, IYX_Local); } }
        private string IYY_Local { get; set; }
        private string IYY_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, IYY_Local); } }
        private string IYZ_Local { get; set; }
        private string IYZ_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, IYZ_Local); } }
        private string IZX_Local { get; set; }
        private string IZX_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, IZX_Local); } }
        private string IZY_Local { get; set; }
        private string IZY_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, IZY_Local); } }
        private string IZZ_Local { get; set; }
        private string IZZ_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, IZZ_Local); } }
        // principal moments of Inertia
        private string I1_Local { get; set; }
        private string I1_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, I1_Local); } }
        private string I2_Local { get; set; }
        private string I2_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, I2_Local); } }
        private string I3_Local { get; set; }
        private string I3_IN_KGS_TIMES_METERSSQUARED_Local { get { return ConvertedValue(InertiaUnitConverter_Local, I3_Local); } }
        #endregion
        #endregion

        /// <summary>
        /// Returns "" when the converter cannot produce a number. Otherwise the result is formatted
        /// with double.ToString(), so the current culture's decimal separator is used.
        /// </summary>
        private string ConvertedValue(Units.UnitConverter unitConverter, string creoFileValue)
        {
            double? d = unitConverter.GetValue(creoFileValue);
            if (d.HasValue) { return ((double)d).ToString(); }
            return "";
        }

        #region public code for reading from object fields above into appropriate spreadsheet fields
        /// <summary>
        /// Builds a new array on each call. It lists the suffixed names ValueOfField accepts; the
        /// unsuffixed aliases such as "X" or "IXX" also work there and map to the master values.
        /// </summary>
        public static string[] CreoFields
        {
            get
            {
                return new string[]{"SUB-ASSEMBLY", "PART", "VOLUME", "SURFACE AREA", "DENSITY", "MASS",
                                    "X_LOCAL", "Y_LOCAL", "Z_LOCAL", "IXX_LOCAL",
                                "IXY_LOCAL", "IXZ_LOCAL", "IYX_LOCAL", "IYY_LOCAL", "IYZ_LOCAL", "IZX_LOCAL",
                                "IZY_LOCAL", "IZZ_LOCAL", "I1_LOCAL", "I2_LOCAL", "I3_LOCAL", "X_MASTER",
                                "Y_MASTER", "Z_MASTER", "IXX_MASTER", "IXY_MASTER", "IXZ_MASTER",
                                "IYX_MASTER", "IYY_MASTER", "IYZ_MASTER", "IZX_MASTER", "IZY_MASTER",
                                "IZZ_MASTER", "I1_MASTER", "I2_MASTER", "I3_MASTER"
                               };
            }
        }

        /// <summary>
        /// Case-insensitive lookup because the name is upper-cased before matching, and fieldName
        /// must not be null. Unknown names return "".
        /// </summary>
        public virtual string ValueOfField
            (
            string fieldName
            )
        {
            switch (fieldName.ToUpper())
            {
                #region basic fields
                case "SUB-ASSEMBLY":
                    // Reads the static group, not per-item state, so the answer depends on the
                    // last sub-assembly parsed when this is called.
                    return SHIPWEIGHT_WGTGRP;
                case "PART":
                    return PART;
                case "VOLUME":
                    return VOLUME_IN_METERCUBED;
                case "SURFACE AREA":
                    return SURFACEAREA_IN_KGS_PER_METER;
                case "DENSITY":
                    return DENSITY_IN_KGS_PER_METERCUBED;
                case "MASS":
                    return MASS_IN_KGS;

                // Plain X, Y and Z go to the master coordinates, as do the plain inertia names
                // below.
                case "X_MASTER":
                case "X":
                    return X_IN_METERS_Master;
                case "Y_MASTER":
                case "Y":
                    return Y_IN_METERS_Master;
                case "Z_MASTER":
                case "Z":
                    return Z_IN_METERS_Master;
                #endregion

                #region Master
                case "IXX":
                case "IXX_MASTER":
                    return IXX_IN_KGS_TIMES_METERSSQUARED_Master;
                case "IXY":
                case "IXY_MASTER":
                    return IXY_IN_KGS_TIMES_METERSSQUARED_Master;
                case "IXZ":
                case "IXZ_MASTER":
                    return IXZ_IN_KGS_TIMES_METERSSQUARED_Master;
                case "IYX":
                case "IYX_MASTER":
                    return IYX_IN_KGS_TIMES_METERSSQUARED_Master;
                case "IYY":
                case "IYY_MASTER":
                    return IYY_IN_KGS_TIMES_METERSSQUARED_Master;
                case "IYZ":
                case "IYZ_MASTER":
                    return IYZ_IN_KGS_TIMES_METERSSQUARED_Master;
                case "IZX":
                case "IZX_MASTER":
                    return IZX_IN_KGS_TIMES_METERSSQUARED_Master;
                case "IZY":
                case "IZY_MASTER":
                    return IZY_IN_KGS_TIMES_METERSSQUARED_Master;
                case "IZZ":
                case "IZZ_MASTER":
                    return IZZ_IN_KGS_TIMES_METERSSQUARED_Master;
                case "I1":
                case "I1_MASTER":
                    return I1_IN_KGS_TIMES_METERSSQUARED_Master;
                case "I2":
                case "I2_MASTER":
                    return I2_IN_KGS_TIMES_METERSSQUARED_Master;
                case "I3":
                case "I3_MASTER":
                    return I3_IN_KGS_TIMES_METERSSQUARED_Master;
                #endregion

                #region LOCAL
                case "X_LOCAL":
                    return X_IN_METERS_Local;
                case "Y_LOCAL":
                    return Y_IN_METERS_Local;
                case "Z_LOCAL":
                    return Z_IN_METERS_Local;
                case "IXX_LOCAL":
                    return IXX_IN_KGS_TIMES_METERSSQUARED_Local;
                case "IXY_LOCAL":
                    return IXY_IN_KGS_TIMES_METERSSQUARED_Local;
                case "IXZ_LOCAL":
                    return IXZ_IN_KGS_TIMES_METERSSQUARED_Local;
                case "IYX_LOCAL":
                    return IYX_IN_KGS_TIMES_METERSSQUARED_Local;
                case "IYY_LOCAL":
                    return IYY_IN_KGS_TIMES_METERSSQUARED_Local;
                case "IYZ_LOCAL":
                    return IYZ_IN_KGS_TIMES_METERSSQUARED_Local;
                case "IZX_LOCAL":
                    return IZX_IN_KGS_TIMES_METERSSQUARED_Local;
                case "IZY_LOCAL":
                    return IZY_IN_KGS_TIMES_METERSSQUARED_Local;
                case "IZZ_LOCAL":
                    return IZZ_IN_KGS_TIMES_METERSSQUARED_Local;
                case "I1_LOCAL":
                    return I1_IN_KGS_TIMES_METERSSQUARED_Local;
                case "I2_LOCAL":
                    return I2_IN_KGS_TIMES_METERSSQUARED_Local;
                case "I3_LOCAL":
                    return I3_IN_KGS_TIMES_METERSSQUARED_Local;
                    #endregion
            }
            // Reached only by names that no case label matches.
            return "";
        }

        #endregion

        #region parsing specific assembly js file lines to get appropriate values for given Creo file item

        /// <summary>
        /// Parses like ParseItem but records only the master COG and inertia. It recognises them by
        /// the words MASTER or GLOBAL in the header line instead of by their order.
        /// </summary>
        void ParseItem_Old
            (
                string partLine
            )
        {
            ParsePart(partLine.ToUpper());
            string line = "";
            while (!EndOfPart(CreoReader.StreamReader, line))
            {

                line = CreoReader.ReadFileLine();
                if (line.StartsWith("VOLUME")) { line = ParseVolume(line); }
                else if (line.StartsWith("SURFACE AREA")) { line = ParseSurfaceArea(line); }
                else if (line.StartsWith("DENSITY")) { line = ParseDensity(line); }
                else if (line.StartsWith("AVERAGE DENSITY")) { line = ParseAverageDensity(line); }
                else if (line.StartsWith("MASS")) { line = ParseMass(line); }

                else if (line.StartsWith("CENTER OF GRAVITY") && (line.Contains(" MASTER ") || line.Contains(" GLOBAL ")))
                { line = ParseCOGMaster(); }

                else if (line.StartsWith("INERTIA AT CENTER OF GRAVITY") && (line.Contains(" MASTER ") || line.Contains(" GLOBAL ")))
                { line = ParseInertiaMaster(line); }
            }
        }

        #region new ideas test 8
        /// <summary>
        /// Tracks which CENTER OF GRAVITY section ParseItem is in, by counting those headers within
        /// one part.
        /// </summary>
        private enum ItemPartStateType { Undefined, Local, Master}
        private ItemPartStateType ItemPartState { get; set; }

        /// <summary>
        /// Reads lines until EndOfPart. Each CENTER OF GRAVITY header advances the state Undefined,
        /// then Local, then Master, then back to Undefined, so the first section is stored as
        /// local, the second as master, and a third is not parsed. The state changes before
        /// dispatch, so the COG or inertia parser that follows a header already sees the new state.
        /// </summary>
        protected virtual void ParseItem
        (
            string partLine
        )
        {
            ParsePart(partLine.ToUpper());
            try
            {
                ItemPartState = ItemPartStateType.Undefined;
                string line = "";
                while (!EndOfPart(CreoReader.StreamReader, line))
                {
                    // Each helper returns the last line it consumed. That value feeds the loop
                    // condition, so a dashed terminator read inside a helper still ends the part.
                    line = CreoReader.ReadFileLine();
                    if(line.StartsWith("CENTER OF GRAVITY"))
                    {
                        switch (ItemPartState)
                        {
                            case ItemPartStateType.Undefined:
                                ItemPartState = ItemPartStateType.Local;
                                break;
                            case ItemPartStateType.Local:
                                ItemPartState = ItemPartStateType.Master;
                                break;
                            case ItemPartStateType.Master:
                                ItemPartState = ItemPartStateType.Undefined;
                                break;
                        }
                    }
                    // "AVERAGE DENSITY" and "DENSITY" are separate branches because they start
                    // differently. Only lines at the start of a section trigger a parser.
                    if (line.StartsWith("VOLUME")) { line = ParseVolume(line); }
                    else if (line.StartsWith("SURFACE AREA")) { line = ParseSurfaceArea(line); }
                    else if (line.StartsWith("DENSITY")) { line = ParseDensity(line); }
                    else if (line.StartsWith("AVERAGE DENSITY")) { line = ParseAverageDensity(line); }
                    else if (line.StartsWith("MASS")) { line = ParseMass(line); }

                    else if (line.StartsWith("CENTER OF GRAVITY") && ItemPartState==ItemPartStateType.Local)
                    { line = ParseCOGLocal(); }
                    else if (line.StartsWith("CENTER OF GRAVITY") && ItemPartState == ItemPartStateType.Master)
                    { line = ParseCOGMaster(); }

                    else if (line.StartsWith("INERTIA AT CENTER OF GRAVITY") && ItemPartState == ItemPartStateType.Local)
                    { line = ParseInertiaLocal(line); }
                    else if (line.StartsWith("INERTIA AT CENTER OF GRAVITY") && ItemPartState == ItemPartStateType.Master)
                    { line = ParseInertiaMaster(line); }
  
                }
            }
            finally
            {
                // Resets the state even when parsing throws, so the next ParseItem call starts in
                // Undefined; the exception itself still reaches the constructor's caller.
                ItemPartState = ItemPartStateType.Undefined;
            }
        }
        #endregion

        #region new ideas -  test 7
        /// <summary>
        /// Alternative dispatch that chooses local or master by whether the header contains "
        /// MASTER " or " GLOBAL ", with the surrounding spaces required.
        /// </summary>
        protected virtual void ParseItemOld
        (
            string partLine
        )
        {
            ParsePart(partLine.ToUpper());
            string line = "";
            while (!EndOfPart(CreoReader.StreamReader, line))
            {

                line = CreoReader.ReadFileLine();
                if (line.StartsWith("VOLUME")) { line = ParseVolume(line); }
                else if (line.StartsWith("SURFACE AREA")) { line = ParseSurfaceArea(line); }
                else if (line.StartsWith("DENSITY")) { line = ParseDensity(line); }
                else if (line.StartsWith("AVERAGE DENSITY")) { line = ParseAverageDensity(line); }
                else if (line.StartsWith("MASS")) { line = ParseMass(line); }

                else if (line.StartsWith("CENTER OF GRAVITY") && !line.Contains(" MASTER ") && !line.Contains(" GLOBAL "))
                { line = ParseCOGLocal(); }
                else if (line.StartsWith("CENTER OF GRAVITY") && (line.Contains(" MASTER ") || line.Contains(" GLOBAL ")))
                { line = ParseCOGMaster(); }

                else if (line.StartsWith("INERTIA AT CENTER OF GRAVITY") && !line.Contains(" MASTER ") && !line.Contains(" GLOBAL "))
                { line = ParseInertiaLocal(line); }
                else if (line.StartsWith("INERTIA AT CENTER OF GRAVITY") && (line.Contains(" MASTER ") || line.Contains(" GLOBAL ")))
                { line = ParseInertiaMaster(line); }
            }
        }
        #endregion

        enum CharType { Undefined, WhiteSpace, NumberPartOrLetter }

        /// <summary>
        /// Splits on runs of whitespace and keeps every other character, including "=", "/" and
        /// quotes, inside tokens. For example, "VOLUME =  1.2 MM^3" gives VOLUME, =, 1.2, MM^3.
        /// Empty or all-whitespace input gives an empty list.
        /// </summary>
        private static List<string> SplitLine(string s)
        {
            List<string> list = new List<string>();
            CharType prevState = CharType.Undefined;
            CharType state = CharType.Undefined;
            string word = "";
            foreach (char c in s)
            {
                if (char.IsWhiteSpace(c))
                {
                    state = CharType.WhiteSpace;
                }
                else
                {
                    state = CharType.NumberPartOrLetter;
                }
                // A token grows while characters stay non-whitespace. The first whitespace after a
                // token closes it, and further whitespace is ignored.
                if (prevState == CharType.NumberPartOrLetter && state == CharType.NumberPartOrLetter)
                {
                    word = word + c.ToString();
                }
                else if (prevState == CharType.NumberPartOrLetter && state != CharType.NumberPartOrLetter)
                {
                    list.Add(word);
                    word = "";
                }
                else if (prevState != CharType.NumberPartOrLetter && state == CharType.NumberPartOrLetter)
                {
                    word = word + c.ToString();
                }
                // else nothing changes
                prevState = state;
            }
            // Keeps the last token when the line ends without trailing whitespace.
            if (word != "") { list.Add(word); }
            return list;
        }

        /*
         * Part definition from Creo file:
         * Mass properties of the part "NC_I1_BULKHD_MACH" SHWBS = 500I1 BULKHD "NC_I1_BULKHD_MACH"
         */
        #region parsing Creo item line by line

        protected void ParsePart(string line)
        {
            // The part name is the last token of the upper-cased header, with any quotes kept. A
            // blank line throws because the list is empty.
            List<string> list = SplitLine(line);
            PART = list[list.Count - 1];
        }

        /// <summary>
        /// Token 2 is the value because tokens 0 and 1 are "VOLUME" and "=". Everything after it is
        /// joined into the unit, so "MM ^3" would also become "MM^3".
        /// </summary>
        protected string ParseVolume(string line)
        {
            List<string> list = SplitLine(line);
            VOLUME = list[2];
            StringBuilder units = new StringBuilder();
            for (int i = 3; i < list.Count; i++)
            {
                units.Append(list[i]);
            }
            VOLUME_Unit = units.ToString();
            VOLUME_Unit_LineNo = CreoReader.FileLineNo;
            return line;
        }

        /// <summary>
        /// "SURFACE AREA" takes two tokens, so the value sits at index 3 and the unit starts at
        /// index 4. A line with fewer than five tokens throws.
        /// </summary>
        protected string ParseSurfaceArea(string line)
        {
            List<string> list = SplitLine(line);
            SURFACEAREA = list[3];
            StringBuilder units = new StringBuilder();
            for (int i = 4; i < list.Count; i++)
            {
                units.Append(list[i]);
            }
            SURFACEAREA_Unit = list[4];
            SURFACEAREA_Unit = units.ToString();
            SURFACEAREA_Unit_LineNo = CreoReader.FileLineNo;
            return line;
        }

        /// <summary>
        /// Needs at least four tokens. For LBF units it picks tokens 3, 4, 6 and 8 and skips the
        /// separator tokens. For example, LBF SEC^2 / IN / INCH^3 becomes "LBF*SEC^2/IN/INCH^3",
        /// the string SetDensityUnitConverter expects.
        /// </summary>
        protected string ParseDensity(string line)
        {
            List<string> list = SplitLine(line);
            if(list[3].ToUpper() == "LBF")
            {
                DENSITY = list[2];
                DENSITY_Unit = list[3] + "*" + list[4] + "/" + list[6] + "/" + list[8];
                DENSITY_Unit_LineNo = CreoReader.FileLineNo;
          
            }
            else
            {
                // Other units are simply concatenated; for example, KILOGRAM / M^3 becomes
                // "KILOGRAM/M^3".
                DENSITY = list[2];
                StringBuilder unitList = new StringBuilder();
                for (int i = 3; i < list.Count; i++)
                {
                    unitList.Append(list[i]);
                }
                DENSITY_Unit = unitList.ToString();
                DENSITY_Unit_LineNo = CreoReader.FileLineNo;
            }
            return line;
        }

        /// <summary>
        /// Same as ParseDensity with every index shifted by one for the extra word "AVERAGE". The
        /// count check stops a short line from failing on the LBF test, but a line with at most
        /// three tokens still throws when the value is read.
        /// </summary>
        protected string ParseAverageDensity(string line)
        {
            List<string> list = SplitLine(line);
            if(list.Count > 4 && list[4].ToUpper() == "LBF")
            {
                DENSITY = list[3];
                DENSITY_Unit = list[4] + "*" + list[5] + "/" + list[7] + "/" + list[9];
                DENSITY_Unit_LineNo = CreoReader.FileLineNo;  

            }
            else
            {
                DENSITY = list[3];
                StringBuilder unitList = new StringBuilder();
                for (int i = 4; i < list.Count; i++)
                {
                    unitList.Append(list[i]);
                }
                DENSITY_Unit = unitList.ToString();
                DENSITY_Unit_LineNo = CreoReader.FileLineNo;
            }

            return line;
        }

        /// <summary>
        /// The LBF branch joins tokens 3, 4 and 6. For example, LBF SEC^2 / IN becomes
        /// "LBF*SEC^2/IN", matching the mass converter's case label. Any other unit is built from
        /// all tokens after the value.
        /// </summary>
        protected string ParseMass(string line)
        {
            List<string> list = SplitLine(line);
            if(list[3].ToUpper() == "LBF")
                {
                MASS = list[2];
                MASS_Unit = list[3] + "*" + list[4] + "/" + list[6];
                MASS_Unit_LineNo = CreoReader.FileLineNo;
            }
            else
            {
                MASS = list[2];
                StringBuilder unitList = new StringBuilder();
                for (int i = 3; i < list.Count; i++)
                {
                    unitList.Append(list[i]);
                }
                MASS_Unit = unitList.ToString();
                MASS_Unit_LineNo = CreoReader.FileLineNo;
            }
            return line;
        }

        /// <summary>
        /// The values are on the line after the header, so that line is read here. Tokens 3 to 5
        /// are X, Y and Z and token 6 is the unit; for example, "X Y Z 1 2 3 MM" gives 1, 2, 3 and
        /// MM. The recorded line number is that of the data line.
        /// </summary>
        protected string ParseCOGLocal()
        {
            string line = CreoReader.ReadFileLine();
            List<string> list = SplitLine(line);
            X_Local = list[3];
            Y_Local = list[4];
            Z_Local = list[5];
            COG_Unit_Local = list[6];
            COG_Unit_LineNo_Local = CreoReader.FileLineNo;
            return line;
        }

        protected string ParseCOGMaster()
        {
            string line = CreoReader.ReadFileLine();
            List<string> list = SplitLine(line);
            X_Master = list[3];
            Y_Master = list[4];
            Z_Master = list[5];
            COG_Unit_Master = list[6];
            COG_Unit_LineNo_Master = CreoReader.FileLineNo;
            return line;
        }

        /// <summary>
        /// Takes the unit from the header's parentheses, then reads the following lines for the
        /// tensor and principal moments. It stops at the end of the part or at a CENTER OF GRAVITY
        /// header.
        /// </summary>
        protected string ParseInertiaLocal(string line)
        {
            SplitLine(line);
            INERTIA_Unit_Local = ParseUnit(line);
            INERTIA_Unit_LineNo_Local = CreoReader.FileLineNo;
            line = CreoReader.ReadFileLine();
            while (!EndOfPart(CreoReader.StreamReader, line) && !(line.StartsWith("CENTER OF GRAVITY")))
            {
                if (line.StartsWith("INERTIA TENSOR")) { line = ParseInertiaTensorLocal(); }
                else if (line.StartsWith("PRINCIPAL MOMENTS OF INERTIA")) { line = ParseMomentsOfInertiaLocal(); break; }
                line = CreoReader.ReadFileLine();
            }
            return line;
        }

        /// <summary>
        /// Uses the first "(" and the first ")" in the line and strips all spaces between them; for
        /// example, "(GRAM * MM^2)" gives "GRAM*MM^2". It returns "" when either parenthesis is
        /// missing, the parentheses are empty, or ")" comes before "(".
        /// </summary>
        private string ParseUnit(string line)
        { 
            if(!line.Contains('(') || !line.Contains(')')) { return ""; }
            int openParen = line.IndexOf('(');
            int closeParen = line.IndexOf(')');
            if(closeParen-openParen < 2) { return ""; }
            return line.Substring(openParen + 1, closeParen - openParen - 1).Replace(" ", "");
        }

        /// <summary>
        /// Unlike the local version, it does not stop after the principal moments. It keeps reading
        /// until a dashed terminator, a CENTER OF GRAVITY header or the end of the stream, and
        /// returns that line so ParseItem's loop can see the terminator.
        /// </summary>
        protected string ParseInertiaMaster(string line)
        {
            SplitLine(line);
            // The unit comes from the parentheses in the header line, as in the local version.
            // For example, "(KILOGRAM * M^2)" gives "KILOGRAM*M^2".
            INERTIA_Unit_Master = ParseUnit(line);
            INERTIA_Unit_LineNo_Master = CreoReader.FileLineNo;
            line = CreoReader.ReadFileLine();
            while (!EndOfPart(CreoReader.StreamReader, line) && !(line.StartsWith("CENTER OF GRAVITY")))
            {
                if (line.StartsWith("INERTIA TENSOR")) { line = ParseInertiaTensorMaster(); }
                else if (line.StartsWith("PRINCIPAL MOMENTS OF INERTIA")) { line = ParseMomentsOfInertiaMaster(); }
                line = CreoReader.ReadFileLine();
            }
            return line;
        }

        /// <summary>
        /// Reads the three tensor rows after the header, taking tokens 3 to 5 of each. It returns
        /// the third row, the last line consumed.
        /// </summary>
        protected string ParseInertiaTensorLocal()
        {
            List<string> list = SplitLine(CreoReader.ReadFileLine());
            IXX_Local = list[3];
            IXY_Local = list[4];
            IXZ_Local = list[5];
            list = SplitLine(CreoReader.ReadFileLine());
            IYX_Local = list[3];
            IYY_Local = list[4];
            IYZ_Local = list[5];
            string line = CreoReader.ReadFileLine();
            list = SplitLine(line);
            IZX_Local = list[3];
            IZY_Local = list[4];
            IZZ_Local = list[5];
            return line;
        }

        /// <summary>
        /// Master counterpart of the local tensor reader, with the same three-row layout and token
        /// positions.
        /// </summary>
        protected string ParseInertiaTensorMaster()
        {
            List<string> list = SplitLine(CreoReader.ReadFileLine());
            IXX_Master = list[3];
            IXY_Master = list[4];
            IXZ_Master = list[5];
            list = SplitLine(CreoReader.ReadFileLine());
            IYX_Master = list[3];
            IYY_Master = list[4];
            IYZ_Master = list[5];
            string line = CreoReader.ReadFileLine();
            list = SplitLine(line);
            IZX_Master = list[3];
            IZY_Master = list[4];
            IZZ_Master = list[5];
            return line;
        }

        /// <summary>
        /// The moments sit on the single line after their header, in tokens 3 to 5.
        /// </summary>
        protected string ParseMomentsOfInertiaLocal()
        {
            string line = CreoReader.ReadFileLine();
            List<string> list = SplitLine(line);
            I1_Local = list[3];
            I2_Local = list[4];
            I3_Local = list[5];
            return line;
        }

        protected string ParseMomentsOfInertiaMaster()
        {
            string line = CreoReader.ReadFileLine();
            List<string> list = SplitLine(line);
            I1_Master = list[3];
            I2_Master = list[4];
            I3_Master = list[5];
            return line;
        }


        /// <summary>
        /// A part ends when the stream is exhausted or when a line both starts and ends with ten
        /// dashes; a line of exactly ten dashes qualifies. The loops seed line with "", which ends
        /// nothing unless the stream is already at its end.
        /// </summary>
        protected bool EndOfPart(System.IO.StreamReader reader, string line)
        {
            if (reader.EndOfStream) { return true; }
            if (line.StartsWith("----------") && line.EndsWith("----------")) { return true; }
            return false;
        }
        #endregion
        #endregion

        #region methods related to parsing line containing sub-assembly coding and part start
        /// <summary>
        /// Case-insensitive test for the header line that opens a part block.
        /// </summary>
        public static bool LineContainsPart(string line)
        {
            line = line.ToUpper();
            if (line.Contains("MASS PROPERTIES OF THE PART")) { return true; }
            return false;
        }
        /// <summary>
        /// Takes the last token of the upper-cased header and splits it on "_". The first piece
        /// found in the valid set becomes SHIPWEIGHT_WGTGRP; for example, "ABC_500I1" is tried as
        /// "ABC" and then "500I1". Because of the upper-casing, only upper-case names in the set
        /// can match. It returns true when the reader wants the sub-assembly imported directly.
        /// </summary>
        public static bool ParseSubAssembly
        (
            string line,
            CreoReader creoReader,
            int itemStartLine)
        {
            bool importAsSubAssemblyDirectly = false;
            line = line.ToUpper();
            if (line.Contains("MASS PROPERTIES") && line.Contains("SUB-ASSEMBLY"))
            {
                List<string> list = SplitLine(line);
                string subAssembly = list[list.Count - 1];
                string[] sA = { subAssembly };
                if (subAssembly.Contains('_'))
                {
                    sA = subAssembly.Split('_');
                }
                foreach (var item in sA)
                {
                    string val = FormatField.TempField;
                    if (IsValidShipWeightGroup(item, out val))
                    {
                        SHIPWEIGHT_WGTGRP = val;
                        break;
                    }
                }
                // The whole last token, not the matched group piece, is the sub-assembly key.
                CREO_SUB_ASSEMBLY = subAssembly;
                if (creoReader.ImportSubAssemblyDirectly(CREO_SUB_ASSEMBLY))
                {
                    importAsSubAssemblyDirectly = true;
                    // A repeated sub-assembly name keeps the CreoSubAssembly created on its first
                    // appearance.
                    if (!creoReader.ImportAsSubAssemblies.ContainsKey(CREO_SUB_ASSEMBLY))
                    {
                        creoReader.ImportAsSubAssemblies.Add(CREO_SUB_ASSEMBLY,
                            new CreoSubAssembly(line, creoReader, itemStartLine));
                    }
                }
            }
            return importAsSubAssemblyDirectly;
        }
        #endregion

        #region UnitConverter instance creation methods
        /// <summary>
        /// Exact match after upper-casing. A null, empty or unlisted unit returns false and leaves
        /// MassUnitConverter unchanged, which is null on a new item.
        /// </summary>
        bool SetMassUnitConverter(string unitString)
        {
            if (unitString == null || unitString == "") { return false; }
            switch (unitString.ToUpper())
            {
                case "GRAM":
                    MassUnitConverter = new Units.MassUnits.GramConverter();
                    break;
                case "KILOGRAM":
                    MassUnitConverter = new Units.MassUnits.KgConverter();
                    break;
                case "POUND":
                    MassUnitConverter = new Units.MassUnits.LbsConverter();
                    break;
                case "TONNE":
                    MassUnitConverter = new Units.MassUnits.TonneConverter();
                    break;
                case "LBF*SEC^2/IN":
                    MassUnitConverter = new Units.MassUnits.LbsForceTimesSecondSquaredPerInchConverter();
                    break;
                case "NSEC^2/CM":
                    MassUnitConverter = new Units.MassUnits.NewtonTimesSquareSecondsPerCentimetersConverter();
                    break;
                    
                default:
                    return false;     
            }
            return true;
        }

        /// <summary>
        /// Same rules as the mass factory: the unit must match a label exactly after upper-casing,
        /// and a failure leaves the property as it was.
        /// </summary>
        bool SetVolumeUnitConverter(string unitString)
        {
            if (unitString == null || unitString == "") { return false; }
            switch (unitString.ToUpper())
            {
                case "MM^3":
                    VolumeUnitConverter = new Units.VolumeUnits.CubicMillimeterConverter();
                    break;
                case "CM^3":
                    VolumeUnitConverter = new Units.VolumeUnits.CubicCentimeterConverter();
                    break;
                case "M^3":
                    VolumeUnitConverter = new Units.VolumeUnits.CubicMeterConverter();
                    break;
                case "FOOT^3":
                    VolumeUnitConverter = new Units.VolumeUnits.CubicFootConverter();
                    break;
                case "INCH^3":
                    VolumeUnitConverter = new Units.VolumeUnits.CubicInchConverter();
                    break;
                default:
                    return false;

            }
            return true;
        }

        bool SetLengthUnitConverterMaster(string unitString)
        {
            return SetLengthUnitConverter(unitString, true);
        }

        bool SetLengthUnitConverterLocal(string unitString)
        {
            return SetLengthUnitConverter(unitString, false);
        }

        /// <summary>
        /// One table serves both coordinate systems; master only decides which property receives
        /// the converter. An unknown unit assigns nothing.
        /// </summary>
        bool SetLengthUnitConverter(string unitString, bool master)
        {
            if (unitString == null || unitString == "") { return false; }
            Units.LengthUnitConverter lengthUnitConverter =null;
            switch (unitString.ToUpper())
            {
                case "MM":
                    lengthUnitConverter = new Units.LengthUnits.MillimeterConverter();
                    break;
                case "CM":
                    lengthUnitConverter = new Units.LengthUnits.CentimeterConverter();
                    break;
                case "M":
                    lengthUnitConverter = new Units.LengthUnits.MeterConverter();
                    break;
                case "INCH":
                    lengthUnitConverter = new Units.LengthUnits.InchConverter();
                    break;
                case "FOOT":
                    lengthUnitConverter = new Units.LengthUnits.FootConverter();
                    break;
                default:
                    return false;

            }
            if(lengthUnitConverter == null) { return false; }
            if (master)
            {
                LengthUnitConverter_Master = lengthUnitConverter;
            }
            else
            {
                LengthUnitConverter_Local = lengthUnitConverter;
            }
            return true;
        }


        /// <summary>
        /// Area units follow the same pattern, with the exponent written as "^2" and no spaces.
        /// </summary>
        bool SetAreaUnitConverter(string unitString)
        {
            if (unitString == null || unitString == "") { return false; }
            switch (unitString.ToUpper())
            {
                case "MM^2":
                    AreaUnitConverter = new Units.AreaUnits.SquareMillimeterConverter();
                    break;
                case "CM^2":
                    AreaUnitConverter = new Units.AreaUnits.SquareCentimeterConverter();
                    break;
                case "M^2":
                    AreaUnitConverter = new Units.AreaUnits.SquareMeterConverter();
                    break;
                case "INCH^2":
                    AreaUnitConverter = new Units.AreaUnits.SquareInchConverter();
                    break;
                case "FOOT^2":
                    AreaUnitConverter = new Units.AreaUnits.SquareFootConverter();
                    break;
                default:
                    return false;

            }
            return true;
        }

        /// <summary>
        /// Density labels are the joined strings built by ParseDensity and ParseAverageDensity,
        /// including the LBF form with its "*" and "/" separators.
        /// </summary>
        bool SetDensityUnitConverter(string unitString)
        {
            if (unitString == null || unitString == "") { return false; }
            switch (unitString.ToUpper())
            {
                case "GRAM/MM^3":
                    DensityUnitConverter = new Units.DensityUnits.GramsPerCubicMillimetersConverter();
                    break;
                case "GRAM/CM^3":
                    DensityUnitConverter = new Units.DensityUnits.GramsPerCubicCentimetersConverter();
                    break;
                case "GRAM/M^3":
                    DensityUnitConverter = new Units.DensityUnits.GramsPerCubicMetersConverter();
                    break;
                case "KILOGRAM/MM^3":
                    DensityUnitConverter = new Units.DensityUnits.KilogramsPerCubicMillimetersConverter();
                    break;
                case "KILOGRAM/CM^3":
                    DensityUnitConverter = new Units.DensityUnits.KilogramsPerCubicCentimetersConverter();
                    break;
                case "KILOGRAM/M^3":
                    DensityUnitConverter = new Units.DensityUnits.KilogramsPerCubicMetersConverter();
                    break;
                case "POUND/FOOT^3":
                    DensityUnitConverter = new Units.DensityUnits.PoundsPerCubicFeetConverter(); 
                    break;
                case "POUND/INCH^3":
                    DensityUnitConverter = new Units.DensityUnits.PoundsPerCubicInchesConverter();
                    break;
                case "TONNE/MM^3":
                    DensityUnitConverter = new Units.DensityUnits.TonnesPerCubicMillimetersConverter();
                    break;
                case "LBF*SEC^2/IN/INCH^3":
                    DensityUnitConverter = new Units.DensityUnits.LbsForceTimesSecondSquaredPerQuarticInchConverter();
                    break;
                case "KILOGRAM/INCH^3":
                    DensityUnitConverter = new Units.DensityUnits.KilogramsPerCubicInchesConverter();
                    break;
                case "NSEC^2/CM/CM^3":
                    DensityUnitConverter = new Units.DensityUnits.NewtonTimesSquareSecondsPerCentimetersPerCubicCentimetersConverter();
                    break;  
                case "GRAM/INCH^3":
                    DensityUnitConverter = new Units.DensityUnits.GramsPerCubicInchesConverter();
                    break;
                case "POUND/MM^3":
                    DensityUnitConverter = new Units.DensityUnits.PoundsPerCubicMillimetersConverter();
                    break;
                    
                default:
                    return false;

            }
            return true;
        }

        bool SetInertiaUnitConverterMaster(string unitString)
        {
            return SetInertiaUnitConverter(unitString, true);
        }

        bool SetInertiaUnitConverterLocal(string unitString)
        {
            return SetInertiaUnitConverter(unitString, false);
        }

        /// <summary>
        /// Labels match the space-free text that ParseUnit takes from the inertia headers. master
        /// selects which of the two inertia properties receives the converter.
        /// </summary>
        bool SetInertiaUnitConverter(string unitString, bool master)
        {
            if (unitString == null || unitString == "") { return false; }
            Units.InertiaUnitConverter inertiaUnitConverter = null;
            switch (unitString.ToUpper())
            {
                case "GRAM*MM^2":
                    inertiaUnitConverter = new Units.InertiaUnits.GramTimesMillimetersSquaredConverter();
                    break;
                case "KILOGRAM*M^2":
                    inertiaUnitConverter = new Units.InertiaUnits.KgTimesMetersSquaredConverter();
                    break;
                case "POUND*INCH^2":
                    inertiaUnitConverter = new Units.InertiaUnits.LbsTimesInchesSquaredConverter();
                    break;
                case "TONNE*MM^2":
                    inertiaUnitConverter = new Units.InertiaUnits.TonneTimesMillimetersSquaredConverter();
                    break;
                case "KILOGRAM*MM^2":
                    inertiaUnitConverter = new Units.InertiaUnits.KgTimesMillimetersSquaredConverter();
                    break;
                case "GRAM*M^2":
                    inertiaUnitConverter = new Units.InertiaUnits.GramTimesMetersSquaredConverter();
                    break;
                case "LBFSEC^2/IN*INCH^2":
                    inertiaUnitConverter = new Units.InertiaUnits.LbsForceTimesSecondSquaredTimesInchConverter();
                    break;
                case "GRAM*CM^2":
                    inertiaUnitConverter = new Units.InertiaUnits.GramTimesCentiMetersSquaredConverter();
                    break;
                case "KILOGRAM*INCH^2":
                    inertiaUnitConverter = new Units.InertiaUnits.KgTimesSquareInchConverter();
                    break;
                case "NSEC^2/CM*CM^2":
                    inertiaUnitConverter = new Units.InertiaUnits.NewtonTimesSquareSecondsPerCentimetersTimesSquareCentimetersConverter();
                    break;  
                case "GRAM*INCH^2":
                    inertiaUnitConverter = new Units.InertiaUnits.GramTimesInchesSquaredConverter();
                    break;
                default:
                    return false;

            }
            if (inertiaUnitConverter == null) { return false; }
            if (master)
            {
                InertiaUnitConverter_Master = inertiaUnitConverter;
            }
            else
            {
                InertiaUnitConverter_Local = inertiaUnitConverter;
            }
            return true;
        }

        #endregion
    }
}
