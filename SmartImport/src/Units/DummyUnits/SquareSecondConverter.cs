/*
 * Defines square seconds as a building-block unit that is its own base unit, has Multiplier 1, and
 * derives as second times second.
 */
namespace SmartImport.Units.DummyUnits;

public class SquareSecondConverter : UnitConverter
{
    public override string UnitDescription => "Square seconds";

    public override string UnitSymbol => "s^2";

    public override double Multiplier => 1;

    public override string CreoUnitSymbol => "SEC^2";

    /// <summary>
    /// Each read returns a fresh SquareSecondConverter rather than this instance.
    /// </summary>
    public override UnitConverter BaseUnitConverter => new SquareSecondConverter();

    public override object[] UnitDerivation =>
        [new TimeUnits.SecondConverter(), "*", new TimeUnits.SecondConverter()];
}
