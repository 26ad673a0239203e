/*
 * Describes the square foot for the area conversions: its enum value, display name, symbol, an
 * upper-case symbol variant and the number of square feet in one square meter.
 */
namespace SmartImport.Units.AreaUnits
{
    /// <summary>
    /// Square feet in one square meter. One foot is 0.3048 m, and 1/0.3048² ≈ 10.7639.
    /// </summary>
    public class SquareFootConverter : AreaUnitConverter
    {
        public override AreaUnitType AreaUnit
        {
            get
            {
                return AreaUnitType.SquareFoot;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Square Feet";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "ft^2";
            }
        }

        public override double Multiplier
        {
            get
            {
                // Kept at full double precision, so 100 m² is about 1076.391 ft², where 10.764
                // would give 1076.4.
                return 10.763910416709722;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                // Upper-case form of the symbol, with the unit spelled FOOT.
                return "FOOT^2";
            }
        }
    }
}
