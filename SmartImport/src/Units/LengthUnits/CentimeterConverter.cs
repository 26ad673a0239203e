/*
 * Defines centimeters as a length unit at 100 per meter and shows converted values with at most
 * two decimals.
 */
namespace SmartImport.Units.LengthUnits;

public class CentimeterConverter : LengthUnitConverter
{
    public const string Description = "Centimeters";

    public override LengthUnitType LengthUnit => LengthUnitType.Centimeter;

    public override string UnitSymbol => "cm";

    public override string UnitDescription => Description;

    public override double Multiplier => 100;

    public override string CreoUnitSymbol => "CM";

    public override string DisplayValue(double value)
    {
        // A value of 0.1234 becomes 12.34 and prints "12.34"; 0.5 prints "50", since "0.##" drops
        // trailing zeros; the current culture sets the decimal separator.
        double newValue = value * Multiplier;
        return string.Format("{0:0.##}", newValue);
    }

}
