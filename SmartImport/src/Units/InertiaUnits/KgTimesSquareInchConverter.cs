/*
 * Defines kilogram times square inch as an inertia unit, scaled by 1550.00310001 against kg*m^2
 * (Multiplier 1.0), with its text and symbols.
 */
namespace SmartImport.Units.InertiaUnits;

public class KgTimesSquareInchConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.KgTimesInchSquared;

    public override string UnitDescription => "KgTimesSquareInch";

    public override string UnitSymbol => "kg*inch^2";

    public override double Multiplier => 1550.00310001;

    public override string CreoUnitSymbol => "KILOGRAM*INCH^2";
}
