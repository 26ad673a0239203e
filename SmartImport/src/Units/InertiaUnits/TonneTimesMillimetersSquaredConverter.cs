/*
 * Defines tonne times square millimeter as an inertia unit, scaled by 1000 against kg*m^2
 * (Multiplier 1.0), with its text and symbols.
 */
namespace SmartImport.Units.InertiaUnits;

public class TonneTimesMillimetersSquaredConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.TonneTimesMillimeterSquared;

    public override string UnitDescription => "Tonne times mm^2";

    public override string UnitSymbol => "tonne*mm^2";

    public override double Multiplier => 1000;

    public override string CreoUnitSymbol => "TONNE*MM^2";
}
