/*
 * Defines grams per cubic millimeter as a density unit, scaled by 0.000001 against kg/m^3
 * (Multiplier 1), with its text, symbols and enum value.
 */
namespace SmartImport.Units.DensityUnits;

public class GramsPerCubicMillimetersConverter : DensityUnitConverter
{
    public override DensityUnitType DensityUnit => DensityUnitType.GramsPerCubicMillimeters;

    public override string UnitDescription => "Grams per mm^3";

    public override string UnitSymbol => "g/mm^3";

    public override double Multiplier => 0.000001;

    public override string CreoUnitSymbol => "GRAM/MM^3";
}
