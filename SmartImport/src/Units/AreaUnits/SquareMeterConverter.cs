/*
 * Describes the square meter for the area conversions: its enum value, display name, symbol, an
 * upper-case symbol variant and its multiplier of one.
 */
namespace SmartImport.Units.AreaUnits
{
    /// <summary>
    /// The square meter is the base area unit.
    /// </summary>
    public class SquareMeterConverter : AreaUnitConverter
    {
        public override AreaUnitType AreaUnit
        {
            get
            {
                return AreaUnitType.SquareMeter;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Square Meters";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "m^2";
            }
        }

        public override double Multiplier
        {
            get
            {
                // A multiplier of 1 marks the base unit, so 3.5 m² stays 3.5 whichever way a value
                // is converted.
                return 1;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                // Upper-case form of the symbol, written as M^2 rather than m^2.
                return "M^2";
            }
        }
    }
}
