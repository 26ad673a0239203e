/*
 * Converts volumes between cubic centimeters and the cubic-meter base through a Multiplier of
 * 1000000, and supplies the display labels and a separate Creo symbol.
 */
namespace SmartImport.Units.VolumeUnits
{
    public class CubicCentimeterConverter : VolumeUnitConverter
    {
        public override VolumeUnitType VolumeUnit
        {
            get
            {
                return VolumeUnitType.CubicCentimeter;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Cubic Centimeters";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "cm^3";
            }
        }

        public override double Multiplier
        {
            get
            {
                // For example, GetValue turns 3000000 cm^3 into 3 m^3, and DisplayValue(0.5) shows
                // 500000.
                return 1000000;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "CM^3";
            }
        }
    }
}
