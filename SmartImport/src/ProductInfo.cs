/*
 * Gathers the product's name, version parts and vendor details, and builds display strings from
 * them by concatenation, fixing the internal and external version forms once when the type is
 * first used.
 */
namespace SmartImport
{
    public static class ProductInfo
    {
        public static string ProductName {
            get { return Util.ProgramName; }
        }

        public const string VersionYear = "2025";
        public const string MajorVersion = "14";
        public const string MinorVersion = "10";
        public const string PatchVersion = "03";
        public const string BuildDate = "0306";
        public const string SetupCounter = "1"; // Nye setups
        public const string WIP = "";
        public const string DEBUGRELEASE = "";


        public static string FileVersion = TotalVersion;

        #region IMPORTANT, DO NOT DELETE

        /// <summary>
        /// With the parts shown this yields "14.10.03"; the patch part keeps its leading zero
        /// because every part is a string.
        /// </summary>
        public const string Version = MajorVersion + "." + MinorVersion + "." + PatchVersion;

        public static string TotalVersion {
            get { return TotalVersionInternal; }
        }

        public const string TotalVersionInternal = Version + "." + BuildDate;
        /// <summary>
        /// The external form drops the patch part, giving "14.10.0306" against the internal
        /// "14.10.03.0306".
        /// </summary>
        public const string TotalVersionExternal = MajorVersion + "." + MinorVersion + "." + BuildDate;

        #endregion

        public const string WebSite = "vendor-site.example";
        public const string Email = "support@vendor-site.example";
        public const string Organization = "Example Vendor Ltd";

        public static string ProductNameAndYear = ProductName + " " + VersionYear;

        public static string ProductNameAndYearAndVersion {
            get { return ProductNameAndYearAndVersionInternal; }
        }

        /// <summary>
        /// Static initializers run in textual order, so this must stay below ProductNameAndYear,
        /// which is computed once from Util.ProgramName.
        /// </summary>
        public static string ProductNameAndYearAndVersionInternal = ProductNameAndYear + " " + Version;
        public static string ProductNameAndYearAndVersionExternal = ProductNameAndYear + " " + MajorVersion + "." + MinorVersion;
    }
}
