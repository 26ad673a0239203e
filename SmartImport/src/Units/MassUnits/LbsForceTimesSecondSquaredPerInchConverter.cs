/*
 * Describes pound-force times second squared per inch as a mass unit, with its enum tag, display
 * text, scale factors and uppercase symbol. Its symbol is a literal, not a constant.
 */
namespace SmartImport.Units.MassUnits
{
    public class LbsForceTimesSecondSquaredPerInchConverter : MassUnitConverter
    {
        public const string Description = "PoundForce times Second^2 per Inch";
        public override MassUnitType WeightUnit
        {
            get
            {
                return MassUnitType.LbfTimesSecondSquaredPerInch;
            }
        }

        public override string UnitSymbol
        {
            get { return "Lbf*Second^2/Inch"; }
        }

        public override string UnitDescription
        {
            get { return Description; }
        }

        public override double Multiplier
        {
            // Amount of this unit per kilogram: 1000 kg times this factor gives about 5.71 of it.
            // ExportMultiplier returns the same value.
            get { return 0.005710147; }
        }

        public override double ExportMultiplier
        {
            get { return 0.005710147; }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "LBF*SEC^2/INCH";
            }
        }
    }
}
