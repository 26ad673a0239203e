/*
 * Defines pound-force times second squared per quartic inch as a density unit; the class is
 * internal, so only its own assembly can use it, and its CreoUnitSymbol writes in^4 as
 * "/IN/INCH^3".
 */
namespace SmartImport.Units.DensityUnits;

internal class LbsForceTimesSecondSquaredPerQuarticInchConverter : DensityUnitConverter
{
    public const string Description = "PoundForce times Second^2 per QuarticInch";

    public override string UnitSymbol => "Lbf*s^2/in^4";

    public override string UnitDescription => Description;

    public override double Multiplier => 9.35725467E-8;

    public override DensityUnitType DensityUnit => DensityUnitType.LbfTimesSecondSquaredPerQuarticInch;

    public override string CreoUnitSymbol => "LBF*SEC^2/IN/INCH^3";
}
