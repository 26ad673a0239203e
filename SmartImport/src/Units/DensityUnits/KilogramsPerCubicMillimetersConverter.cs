/*
 * Defines kilograms per cubic millimeter as a density unit, scaled by 1e-9 against kg/m^3
 * (Multiplier 1), with its text, symbols and enum value.
 */
namespace SmartImport.Units.DensityUnits;

public class KilogramsPerCubicMillimetersConverter : DensityUnitConverter
{
    public override DensityUnitType DensityUnit => DensityUnitType.KilogramsPerCubicMillimeters;

    public override string UnitDescription => "Kg per mm^3";

    public override string UnitSymbol => "kg/mm^3";

    public override double Multiplier => 1e-9;

    public override string CreoUnitSymbol => "KILOGRAM/MM^3";
}
