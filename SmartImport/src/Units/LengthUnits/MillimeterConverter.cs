/*
 * Defines millimeters as a length unit at 1000 per meter and shows converted values with at most
 * one decimal.
 */
namespace SmartImport.Units.LengthUnits;

public class MillimeterConverter : LengthUnitConverter
{
    public const string Description = "Millimeters";
    public const string Symbol = "mm";

    public override LengthUnitConverter.LengthUnitType LengthUnit => LengthUnitType.Millimeter;

    public override string UnitSymbol => Symbol;

    public override string UnitDescription => Description;

    public override double Multiplier => 1000;

    public override string CreoUnitSymbol => "MM";

    public override string DisplayValue(double value)
    {
        // A value of 0.00123 scales to 1.23 and "0.#" prints "1.2"; 0.002 prints "2" with no
        // decimal part.
        double newValue = value * Multiplier;
        return string.Format("{0:0.#}", newValue);
    }
}
