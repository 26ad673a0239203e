/*
 * Defines kilogram times square millimeter as an inertia unit, scaled by 1000000 against kg*m^2
 * (Multiplier 1.0), with its text and symbols.
 */
namespace SmartImport.Units.InertiaUnits;

public class KgTimesMillimetersSquaredConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.KgTimesMillimeterSquared;

    public override string UnitDescription => "Kg times mm^2";

    public override string UnitSymbol => "kg*mm^2";

    public override double Multiplier => 1000000;

    public override string CreoUnitSymbol => "KILOGRAM*MM^2";
}
