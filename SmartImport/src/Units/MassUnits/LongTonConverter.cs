/*
 * Describes the long ton as a mass unit, with public symbol and name constants and a short
 * uppercase symbol from CreoUnitSymbol.
 */
namespace SmartImport.Units.MassUnits
{
    public class LongTonConverter : MassUnitConverter
    {
        public const string Description = "Long tons";
        public const string Symbol = "lt";

        public override MassUnitType WeightUnit
        {
            get { return MassUnitType.LongTon; }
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
            // Long tons per kilogram: 1016 kg times this factor gives about 1.0 lt.
            get { return 0.00098420761106; }
        }

        /// <summary>
        /// Returns the pound-per-kilogram factor from LbsConverter instead of Multiplier's value.
        /// </summary>
        public override double ExportMultiplier
        {
            get { return 2.20462262184878; }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "LT";
            }
        }
    }
}
