/*
 * Defines pound times square inch as an inertia unit, scaled by 3417.1719 against kg*m^2
 * (Multiplier 1.0), with its text and symbols.
 */
namespace SmartImport.Units.InertiaUnits;

public class LbsTimesInchesSquaredConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.LbsTimesInchSquared;

    public override string UnitDescription => "PoundsTimesInchesSquared";

    public override string UnitSymbol => "Lbs*Inch^2";

    public override double Multiplier => 3417.1719;

    public override string CreoUnitSymbol => "POUND*INCH^2";
}
