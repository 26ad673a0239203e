/*
 * Defines gram times square millimeter as an inertia unit, scaled by 1000000000 against kg*m^2
 * (Multiplier 1.0), with its text and symbols.
 */
namespace SmartImport.Units.InertiaUnits;

public class GramTimesMillimetersSquaredConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.GramTimesMillimeterSquared;

    public override string UnitDescription => "GramTimesMillimetersSquared";

    public override string UnitSymbol => "g*mm^2";

    public override double Multiplier => 1000000000;

    public override string CreoUnitSymbol => "GRAM*MM^2";
}
