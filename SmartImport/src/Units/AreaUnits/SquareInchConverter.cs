/*
 * Describes the square inch for the area conversions: its enum value, display name, symbol, an
 * upper-case symbol variant and the number of square inches in one square meter.
 */
namespace SmartImport.Units.AreaUnits
{
    /// <summary>
    /// Square inches in one square meter. One inch is 0.0254 m, and 1/0.0254² ≈ 1550.0031.
    /// </summary>
    public class SquareInchConverter : AreaUnitConverter
    {
        public override AreaUnitType AreaUnit
        {
            get
            {
                return AreaUnitType.SquareInch;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Square Inches";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "in^2";
            }
        }

        public override double Multiplier
        {
            get
            {
                // Kept at full double precision, so 100 m² is about 155000.31 in², where 1550
                // would give 155000.
                return 1550.0031000062;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                // Upper-case form of the symbol, with the unit spelled INCH.
                return "INCH^2";
            }
        }
    }
}
