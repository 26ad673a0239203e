/*
 * Defines pounds per cubic millimeter as a density unit, scaled by 2.20462262184878E-9 against
 * kg/m^3 (Multiplier 1), with a public const description.
 */
namespace SmartImport.Units.DensityUnits;

public class PoundsPerCubicMillimetersConverter : DensityUnitConverter
{
    public const string Description = "Pounds per mm^3";

    public override string UnitSymbol => "lbs/mm^3";

    public override string UnitDescription => Description;

    public override double Multiplier => 2.20462262184878E-9;

    public override DensityUnitType DensityUnit => DensityUnitType.PoundsPerCubicMillimeters;
    
    public override string CreoUnitSymbol => "POUND/MM^3";
}
