/*
 * Describes the metric ton as a mass unit. UnitSymbol returns a literal equal to the Symbol
 * constant, and CreoUnitSymbol spells out the full name.
 */
namespace SmartImport.Units.MassUnits
{
    public class TonneConverter : MassUnitConverter
    {
        public const string Description = "Metric tons";
        public const string Symbol = "t";

        public override MassUnitType WeightUnit
        {
            get
            {
                return MassUnitType.Tonne;
            }
        }

        public override string UnitSymbol
        {
            get { return "t"; }
        }

        public override string UnitDescription
        {
            get { return Description; }
        }

        public override double Multiplier
        {
            // Tonnes per kilogram: 2500 kg times 0.001 gives 2.5 t.
            get { return 0.001; }
        }

        public override double ExportMultiplier
        {
            // This is 1, the kilogram factor, rather than Multiplier's 0.001.
            get { return 1; }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "TONNE";
            }
        }
    }
}
