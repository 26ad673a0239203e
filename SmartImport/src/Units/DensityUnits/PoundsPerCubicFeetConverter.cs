/*
 * Defines pounds per cubic foot as a density unit, scaled by 0.062428 against kg/m^3 (Multiplier
 * 1), exposing its text as a public const.
 */
namespace SmartImport.Units.DensityUnits;

public class PoundsPerCubicFeetConverter : DensityUnitConverter
{
    public const string Description = "Pounds per ft^3";

    public override string UnitSymbol => "lbs/ft^3";

    public override string UnitDescription => Description;

    public override double Multiplier => 0.062428;

    public override DensityUnitType DensityUnit => DensityUnitType.PoundsPerCubicFeet;

    public override string CreoUnitSymbol => "POUND/FOOT^3";
}
