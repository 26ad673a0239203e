/*
 * Describes the short ton as a mass unit with public symbol and name constants. Its CreoUnitSymbol
 * text, "T", differs from its display symbol "st".
 */
namespace SmartImport.Units.MassUnits
{
    public class ShortTonConverter : MassUnitConverter
    {
        public const string Description = "Short tons";
        public const string Symbol = "st";

        public override MassUnitType WeightUnit
        {
            get
            {
                return MassUnitType.ShortTon;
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
            // Short tons per kilogram: 907.18 kg times this factor gives about 1.0 st.
            get { return 0.00110231131092; }
        }

        public override double ExportMultiplier
        {
            // Matches LbsConverter's factor rather than Multiplier, as LongTonConverter also does.
            get { return 2.20462262184878; }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "T";
            }
        }
    }
}
