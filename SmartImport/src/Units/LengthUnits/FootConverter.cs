/*
 * Defines feet as a length unit at 3.28083989501312 per meter, exposing its text and symbol as
 * public consts and keeping the inherited DisplayValue.
 */
namespace SmartImport.Units.LengthUnits;

public class FootConverter : LengthUnitConverter
{
    public const string Description = "Feet";
    public const string Symbol = "ft";

    public override LengthUnitType LengthUnit => LengthUnitType.Foot;

    public override string UnitSymbol => Symbol;

    public override string UnitDescription => Description;

    public override double Multiplier => 3.28083989501312;

    public override string CreoUnitSymbol => "FOOT";
}
