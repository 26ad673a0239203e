using SmartImport.Units;
using SmartImport.Units.LengthUnits;
using SmartImport.Units.MassUnits;

namespace SmartImport.Format_Settings
{
    /// <summary>
    /// The units written to an export file. Values are read from the database in meters and
    /// kilograms.
    /// </summary>
    public static class ExportFormat
    {
        public static LengthUnitConverter ExportLengthUnitConverter { get; set; } = new MeterConverter();
        public static MassUnitConverter ExportMassUnitConverter { get; set; } = new KgConverter();

        public static decimal? ValueInLengthUnitsFromMeters(decimal? value)
        {
            return value * (decimal)ExportLengthUnitConverter.Multiplier;
        }

        public static decimal? ValueInMassUnitsFromKgs(decimal? value)
        {
            return value * (decimal)ExportMassUnitConverter.Multiplier;
        }
    }
}
