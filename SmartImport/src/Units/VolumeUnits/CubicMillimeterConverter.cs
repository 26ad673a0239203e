/*
 * Handles cubic millimeters over the cubic-meter base, with display and Creo labels and a
 * Multiplier of one billion per cubic meter.
 */
namespace SmartImport.Units.VolumeUnits
{
    public class CubicMillimeterConverter : VolumeUnitConverter
    {
        public override VolumeUnitType VolumeUnit
        {
            get
            {
                return VolumeUnitType.CubicMillimeter;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Cubic Millimeters";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "mm^3";
            }
        }

        public override double Multiplier
        {
            get
            {
                // For example, ConvertValueFromUnitToAnotherUnit(2, cubic meters, this) gives
                // 1000000000 / 1 × 2 = 2000000000.
                return 1000000000;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "MM^3";
            }
        }
    }
}
