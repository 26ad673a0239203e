/*
 * Defines tonnes per cubic millimeter as a density unit, scaled by 1e-12 against kg/m^3
 * (Multiplier 1), with its text, symbols and enum value.
 */
namespace SmartImport.Units.DensityUnits;

public class TonnesPerCubicMillimetersConverter : DensityUnitConverter
{
    public override DensityUnitType DensityUnit => DensityUnitType.TonnesPerCubicMillimeters;

    public override string UnitDescription => "Tonnes per mm^3";

    public override string UnitSymbol => "tonne/mm^3";

    public override double Multiplier => 0.000000000001;

    public override string CreoUnitSymbol => "TONNE/MM^3";
}
