/*
 * Describes newton times second squared per centimeter as a mass unit. Unlike the other mass
 * converters, it has no Description constant and returns all its text as literals.
 */
namespace SmartImport.Units.MassUnits
{
    public class NewtonTimesSquareSecondsPerCentimetersConverter : MassUnitConverter
    {
        public override MassUnitType WeightUnit
        {
            get
            {
                return MassUnitType.NewtonTimesSquareSecondsPerCentimeters;
            }
        }

        public override double ExportMultiplier
        {
            get { return 0.01; }
        }

        public override string UnitDescription
        {
            get { return "Newton times Second^2 per Centimeter"; }
        }

        public override string UnitSymbol
        {
            get { return "N*s^2/cm"; }
        }

        public override double Multiplier
        {
            // 1 N*s^2/cm equals 100 kg, so each kilogram is 0.01 of this unit; ExportMultiplier
            // above uses the same value.
            get { return 0.01; }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "NSEC^2/CM";
            }
        }
    }
}
