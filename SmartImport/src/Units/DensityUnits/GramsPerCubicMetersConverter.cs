/*
 * Defines grams per cubic meter as a density unit; it scales by 1000 against kg/m^3 (Multiplier 1)
 * and exposes its text as a public const.
 */
namespace SmartImport.Units.DensityUnits;

public class GramsPerCubicMetersConverter : DensityUnitConverter
{
    public const string Description = "g per m^3";

    public override string UnitSymbol => "g/m^3";

    public override string UnitDescription => Description;

    public override double Multiplier => 1000;

    public override DensityUnitType DensityUnit => DensityUnitType.GramsPerCubicMeters;
    
    public override string CreoUnitSymbol => "GRAM/M^3";
}
