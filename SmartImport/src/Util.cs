using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using SmartImport.Forms;

namespace SmartImport
{
    /// <summary>
    /// Shared state of the running import (flags, batch counters, rights) and the number and file
    /// helpers the readers, formatters and writers use.
    /// </summary>
    public static class Util
    {
        public enum ProgramType
        {
            ShipWeight,
            MassTrack
        }

        /// <summary>
        /// Set from the sixth field of the launch argument.
        /// </summary>
        public static ProgramType ProgramID = ProgramType.ShipWeight;

        public static string ProgramName
        {
            get { return ProgramID == ProgramType.MassTrack ? "MassTrack" : "ShipWeight"; }
        }

        public static Icon ProgramIcon
        {
            get
            {
                return ProgramID == ProgramType.MassTrack
                    ? Properties.Resources.ICON_MT_SYMBOL_FLAT_POS
                    : Properties.Resources.ICON_SW_SYMBOL_FLAT_POS;
            }
        }

        /// <summary>
        /// Joins the cells of one row into a line; no import file holds it.
        /// </summary>
        public static string ComplexDelim = "¤|¤";

        /// <summary>
        /// Numbers are read and written with '.' as decimal separator whatever the user's culture.
        /// </summary>
        public static IFormatProvider ConvProvider = CultureInfo.InvariantCulture;

        public static int BatchSize = 0;
        public static int NumBatch = 0;
        public static int CurBatch = 0;
        public static int ProbarProcess = 1;

        public static bool AbortImport = false;
        public static bool AbortProjectImport = false;

        // Rights, set by ShipWeightDatabase.PermitAll or SetAvailableActions.
        public static bool AllowExport = false;
        public static bool AllowDeleteProjectAndLog = false;
        public static bool AllowDeletePlayGround = false;
        public static bool AllowImport = false;
        public static bool AllowImportToPlayGround = false;
        public static bool SysAdmin = false;

        // Source mode of the import, set by the source radio buttons.
        public static bool CreoImport = false;
        public static bool ShipConstructorImport = false;

        public static bool HasImported = false;
        public static bool IsImporting = false;
        public static bool FieldDefChanged = false;
        public static bool TransOptionsReadFromSWI = false;

        /// <summary>
        /// Answer of the last message box shown through GUIOutput.
        /// </summary>
        public static DialogResult DialogResult = DialogResult.None;

        /// <summary>
        /// Column that identifies the items of a Fulcrum XML import (the one its "guid" attribute is
        /// mapped to) and of a ShipConstructor import, whose items are named by their ItemNo.
        /// </summary>
        public static string GUIDField = "ItemNo";

        /// <summary>
        /// Copy of an import file that another program holds open; deleted after the import.
        /// </summary>
        public static string TempFile = null;

        private static ArrayList _posts = null;

        public static int NumInstances(char c, string s)
        {
            int count = 0;
            foreach (char ch in s)
            {
                if (ch == c) count++;
            }
            return count;
        }

        public static string CommaToDot(this string s)
        {
            return s.Replace(',', '.');
        }

        public static bool IsValidDecimal(string s)
        {
            return decimal.TryParse(s, NumberStyles.Float, ConvProvider, out _);
        }

        public static decimal ConvertValidToNumeric(string s)
        {
            return decimal.Parse(s, NumberStyles.Float, ConvProvider);
        }

        public static decimal? ConvertToNumeric(string s)
        {
            if (decimal.TryParse(s, NumberStyles.Float, ConvProvider, out decimal value))
                return value;
            return null;
        }

        public static float? ConvertToFloat(string s)
        {
            if (float.TryParse(s, NumberStyles.Float, ConvProvider, out float value))
                return value;
            return null;
        }

        public static double? ConvertToNumberType(string s)
        {
            if (double.TryParse(s, NumberStyles.Float, ConvProvider, out double value))
                return value;
            return null;
        }

        public static bool IsZero(decimal d)
        {
            return d == 0;
        }

        /// <summary>
        /// Opens a file for reading while another program (Excel) may hold it open. When even
        /// shared reading is refused, a temporary copy is read instead and kept in TempFile.
        /// </summary>
        public static Stream GetFileStream(string path)
        {
            try
            {
                return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            catch (IOException)
            {
                TempFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + Path.GetExtension(path));
                File.Copy(path, TempFile, true);
                return new FileStream(TempFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
        }

        /// <summary>
        /// The weight groups of the system database. They are read once and kept; reload reads them
        /// again, e.g. after an import has added weight groups.
        /// </summary>
        public static ArrayList GetPosts_new(ImportForm form, bool reload)
        {
            if (_posts == null || reload)
            {
                _posts = form.GetPosts_new(ShipWeightDatabase.SystemDatabase);
            }
            return _posts;
        }
    }
}
