/*
 * Describes the kilogram, the mass unit whose Multiplier and ExportMultiplier are both 1, so the
 * other mass converters' factors read as amounts per kilogram. Its symbol and name are public
 * constants.
 */
namespace SmartImport.Units.MassUnits
{
    public class KgConverter : MassUnitConverter
    {
        public const string Description = "Kilograms";
        public const string Symbol = "kg";

        public override MassUnitType WeightUnit
        {
            get
            {
                return MassUnitType.Kg;
            }
        }

        public override string UnitSymbol
        {
            get { return Symbol; }
        }

        public override string UnitDescription
        {
            get { return Description; }
        }

        public override double Multiplier
        {
            get { return 1; }
        }

        public override double ExportMultiplier
        {
            get { return 1; }
        }

        public override string CreoUnitSymbol
        {
            get { return "KILOGRAM"; }
        }

        /// <summary>
        /// Builds a new one-element array holding this converter on each read.
        /// </summary>
        public override object[] UnitDerivation => new object[] { this };
    }
}
