/*
 * Handles cubic inches over the cubic-meter base, with display and Creo labels and a Multiplier
 * that counts cubic inches per cubic meter.
 */
namespace SmartImport.Units.VolumeUnits
{
    public class CubicInchConverter : VolumeUnitConverter
    {
        public override VolumeUnitType VolumeUnit
        {
            get
            {
                return VolumeUnitType.CubicInch;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Cubic Inches";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "in";
            }
        }

        public override double Multiplier
        {
            get
            {
                // For example, DisplayValue(0.001) gives 61.023744095, which the three-decimal
                // format shows as 61.024.
                return 61023.744095;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "INCH^3";
            }
        }
    }
}
