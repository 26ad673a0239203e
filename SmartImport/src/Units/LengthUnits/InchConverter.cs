/*
 * Defines inches as a length unit at 39.37007874016 per meter and shows converted values with up
 * to four decimals.
 */
namespace SmartImport.Units.LengthUnits;

public class InchConverter : LengthUnitConverter
{
    public const string Description = "Inches";
    public const string Symbol = "in";

    public override LengthUnitType LengthUnit => LengthUnitType.Inch;

    public override string UnitSymbol => Symbol;

    public override string UnitDescription => Description;

    public override double Multiplier => 39.37007874016;

    public override string CreoUnitSymbol => "INCH";

    public override string DisplayValue(double value)
    {
        // For example 0.0254 multiplies to about 1.00000000000006, which "0.####" rounds and
        // prints as "1".
        double newValue = value * Multiplier;
        return string.Format("{0:0.####}", newValue);
    }
}
