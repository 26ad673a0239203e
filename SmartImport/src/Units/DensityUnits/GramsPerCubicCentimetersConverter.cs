/*
 * Defines grams per cubic centimeter as a density unit: its text, symbol, CreoUnitSymbol, enum
 * value and a Multiplier of 0.001 against kg/m^3, whose Multiplier is 1.
 */
namespace SmartImport.Units.DensityUnits;

public class GramsPerCubicCentimetersConverter : DensityUnitConverter
{
    public const string Description = "Grams per cm^3";

    public override string UnitSymbol => "g/cm^3";

    public override string UnitDescription => Description;

    public override double Multiplier => 0.001;

    public override DensityUnitType DensityUnit => DensityUnitType.GramsPerCubicCentimeters;
    
    public override string CreoUnitSymbol => "GRAM/CM^3";
}
