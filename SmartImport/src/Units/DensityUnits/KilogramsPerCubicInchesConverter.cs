/*
 * Defines kilograms per cubic inch as a density unit, scaled by 1.6387064e-05 against kg/m^3
 * (Multiplier 1), with its text and symbols.
 */
namespace SmartImport.Units.DensityUnits;

public class KilogramsPerCubicInchesConverter : DensityUnitConverter
{
    public override DensityUnitType DensityUnit => DensityUnitType.KilogramsPerCubicInches;

    public override string UnitDescription => "Kg per in^3";

    public override string UnitSymbol => "kg/in^3";

    public override double Multiplier => 1.6387064e-05;

    public override string CreoUnitSymbol => "KILOGRAM/INCH^3";
}
