/*
 * Defines gram times square centimeter as an inertia unit, scaled by 10000000 against kg*m^2
 * (Multiplier 1.0), with its text and symbols.
 */
namespace SmartImport.Units.InertiaUnits;

public class GramTimesCentiMetersSquaredConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.GramTimesCentimeterSquared;

    public override string UnitDescription => "GramTimesCentimeterSquared";

    public override string UnitSymbol => "g*cm^2";

    public override double Multiplier => 10000000;

    public override string CreoUnitSymbol => "GRAM*CM^2";
}
