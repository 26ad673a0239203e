/*
 * Defines gram times square inch as an inertia unit; its Multiplier is exactly 1000 times that of
 * kg*in^2, one gram being a thousandth of a kilogram.
 */
namespace SmartImport.Units.InertiaUnits;

public class GramTimesInchesSquaredConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.GramTimesInchesSquared;

    public override string UnitDescription => "Grams times in^2";

    public override string UnitSymbol => "g*in^2";

    public override double Multiplier => 1550003.10001;

    public override string CreoUnitSymbol => "GRAM*INCH^2";
}
