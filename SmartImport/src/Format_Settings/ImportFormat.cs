/*
 * Holds the length and mass units of the file being imported as process-wide static state, and
 * converts imported values into meters and kilograms by dividing them by the current unit's
 * multiplier.
 */
using SmartImport.Units;
using SmartImport.Units.LengthUnits;
using SmartImport.Units.MassUnits;

namespace SmartImport.Format_Settings
{
    /// <summary>
    /// The units of the file being imported. Values are stored in meters and kilograms.
    /// </summary>
    public static class ImportFormat
    {
        /// <summary>
        /// Meters and kilograms stay in force until a setter is given a unit it knows.
        /// </summary>
        public static LengthUnitConverter ImportLengthUnitConverter { get; private set; } = new MeterConverter();
        public static MassUnitConverter ImportMassUnitConverter { get; private set; } = new KgConverter();

        public static void SetImportLengthUnitConverter(string description)
        {
            SetImportLengthUnitConverter(ImportExportFormat.GetLengthUnitConverterFromDescription(description));
        }

        public static void SetImportLengthUnitConverter(LengthUnitConverter converter)
        {
            // A description that matches no unit arrives here as null, so the previous unit stays.
            if (converter != null) ImportLengthUnitConverter = converter;
        }

        public static void SetImportMassUnitConverter(string description)
        {
            SetImportMassUnitConverter(ImportExportFormat.GetMassUnitConverterFromDescription(description));
        }

        public static void SetImportMassUnitConverter(MassUnitConverter converter)
        {
            if (converter != null) ImportMassUnitConverter = converter;
        }

        public static decimal ValueInMetersOfLengthUnitValue(decimal value)
        {
            // With a unit whose multiplier is 1000, 2500 becomes 2.5 meters.
            return value / (decimal)ImportLengthUnitConverter.Multiplier;
        }

        public static decimal? ValueInKgsOfMassUnitValue(decimal? value)
        {
            // A null value stays null through the lifted division.
            return value / (decimal)ImportMassUnitConverter.Multiplier;
        }
    }
}
