/*
 * Defines grams per cubic inch as a density unit, giving its text, symbol, CreoUnitSymbol, enum
 * value and its Multiplier against kg/m^3 (Multiplier 1).
 */
namespace SmartImport.Units.DensityUnits;

public class GramsPerCubicInchesConverter : DensityUnitConverter
{
    public override DensityUnitType DensityUnit => DensityUnitType.GramsPerCubicInches;

    public override string UnitDescription => "Grams per in^3";

    public override string UnitSymbol => "g/in^3";

    public override double Multiplier => 0.0163870639999281;

    public override string CreoUnitSymbol => "GRAM/INCH^3";
}
