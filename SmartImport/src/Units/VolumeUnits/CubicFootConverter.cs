/*
 * Handles cubic feet as a volume unit over the cubic-meter base, with labels for display and Creo
 * and a Multiplier that counts cubic feet per cubic meter.
 */
namespace SmartImport.Units.VolumeUnits
{
    public class CubicFootConverter : VolumeUnitConverter
    {
        public override VolumeUnitType VolumeUnit
        {
            get
            {
                return VolumeUnitType.CubicFoot;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Cubic Feet";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "ft^3";
            }
        }

        public override double Multiplier
        {
            get
            {
                // This factor is not a whole number, so DisplayValue's three-decimal format
                // rounds: DisplayValue(1) shows 35.315.
                return 35.31466688252347;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "FOOT^3";
            }
        }
    }
}
