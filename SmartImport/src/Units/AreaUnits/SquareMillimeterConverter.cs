/*
 * Describes the square millimeter for the area conversions: its enum value, display name, symbol,
 * an upper-case symbol variant and the number of square millimeters in one square meter.
 */
namespace SmartImport.Units.AreaUnits
{
    /// <summary>
    /// 1000 mm per meter, squared, gives 1e6 square millimeters per square meter.
    /// </summary>
    public class SquareMillimeterConverter : AreaUnitConverter
    {
        public override AreaUnitType AreaUnit
        {
            get
            {
                return AreaUnitType.SquareMillimeter;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Square Millimeters";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "mm^2";
            }
        }

        public override double Multiplier
        {
            get
            {
                // Units per square meter, so an area of 0.25 m² is 250000 mm².
                return 1000000;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                // Upper-case form of the symbol, written as MM^2 rather than mm^2.
                return "MM^2";
            }
        }
    }
}
