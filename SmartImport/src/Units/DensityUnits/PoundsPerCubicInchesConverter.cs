/*
 * Defines pounds per cubic inch as a density unit with Multiplier 0.0000361273 against kg/m^3; the
 * literal's trailing zeros do not change the value.
 */
namespace SmartImport.Units.DensityUnits;

public class PoundsPerCubicInchesConverter : DensityUnitConverter
{
    public const string Description = "Pounds per in^3";

    public override string UnitSymbol => "lbs/in^3";

    public override string UnitDescription => Description;

    public override double Multiplier => 0.000036127300000000;

    public override DensityUnitType DensityUnit => DensityUnitType.PoundsPerCubicInches;
    
    public override string CreoUnitSymbol => "POUND/INCH^3";
}
