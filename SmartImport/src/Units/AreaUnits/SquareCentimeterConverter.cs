/*
 * Describes the square centimeter for the area conversions: its enum value, display name, symbol,
 * an upper-case symbol variant and the number of square centimeters in one square meter.
 */
namespace SmartImport.Units.AreaUnits
{
    /// <summary>
    /// 100 cm per meter, squared, gives 1e4 square centimeters per square meter.
    /// </summary>
    public class SquareCentimeterConverter : AreaUnitConverter
    {
        public override AreaUnitType AreaUnit
        {
            get
            {
                return AreaUnitType.SquareCentimeter;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Square Centimeters";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "cm^2";
            }
        }

        public override double Multiplier
        {
            get
            {
                // Units per square meter, so an area of 2.5 m² is 25000 cm².
                return 10000;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                // Upper-case form of the symbol, written as CM^2 rather than cm^2.
                return "CM^2";
            }
        }
    }
}
