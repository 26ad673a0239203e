/*
 * Describes the pound as a mass unit, with its symbol and name exposed as constants and the same
 * factor used for display and export.
 */
namespace SmartImport.Units.MassUnits
{
    public class LbsConverter : MassUnitConverter
    {
        public const string Description = "Pounds";
        public const string Symbol = "lb";

        public override MassUnitType WeightUnit
        {
            get
            {
                return MassUnitType.Lbs;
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

        /// <summary>
        /// Pounds per kilogram: 2 kg times this factor gives about 4.409 lb. LongTonConverter and
        /// ShortTonConverter return this same value as their ExportMultiplier.
        /// </summary>
        public override double Multiplier
        {
            get { return 2.20462262184878; }
        }

        public override double ExportMultiplier
        {
            get { return 2.20462262184878; }
        }

        public override string CreoUnitSymbol
        {
            get { return "POUND"; }
        }
    }
}
