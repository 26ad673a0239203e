/*
 * Defines pound-force as a force unit, scaled by 0.2248089431 against the newton (Multiplier 1),
 * with its text and symbols.
 */
namespace SmartImport.Units.ForceUnits;

public class PoundForceConverter : ForceUnitConverter
{
    public override ForceUnitType ForceUnit => ForceUnitType.PoundForce;

    public override string UnitDescription => "Pound force";

    public override string UnitSymbol => "lbf";

    public override double Multiplier => 0.2248089431;

    public override string CreoUnitSymbol => "LBF";
}
