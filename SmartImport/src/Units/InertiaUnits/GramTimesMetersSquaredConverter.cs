/*
 * Defines gram times square meter as an inertia unit, scaled by 1000 against kg*m^2 (Multiplier
 * 1.0), with its text and symbols.
 */
namespace SmartImport.Units.InertiaUnits;

public class GramTimesMetersSquaredConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.GramTimesMeterSquared;

    public override string UnitDescription => "GramTimesMetersSquared";

    public override string UnitSymbol => "g*m^2";

    public override double Multiplier => 1000;

    public override string CreoUnitSymbol => "GRAM*M^2";
}
