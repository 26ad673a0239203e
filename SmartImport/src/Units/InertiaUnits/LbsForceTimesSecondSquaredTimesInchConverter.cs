/*
 * Defines pound-force times second squared times inch as an inertia unit with Multiplier
 * 8.8507457913597165; its CreoUnitSymbol is written as "LBFSEC^2/IN*INCH^2".
 */
namespace SmartImport.Units.InertiaUnits;

public class LbsForceTimesSecondSquaredTimesInchConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.LbsForceTimesSecondSquaredTimesInch;

    public override string UnitDescription => "PoundForce times Second^2 times Inch";

    public override string UnitSymbol => "Lbf*s^2*in";

    public override double Multiplier => 8.8507457913597165;

    public override string CreoUnitSymbol => "LBFSEC^2/IN*INCH^2";
}
