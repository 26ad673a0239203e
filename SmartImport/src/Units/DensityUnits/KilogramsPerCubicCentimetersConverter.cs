/*
 * Defines kilograms per cubic centimeter as a density unit; its Multiplier of 0.000001 matches
 * g/mm^3, as both scale kg/m^3 by one millionth.
 */
namespace SmartImport.Units.DensityUnits;

public class KilogramsPerCubicCentimetersConverter : DensityUnitConverter
{
    public override DensityUnitType DensityUnit => DensityUnitType.KilogramsPerCubicCentimeters;

    public override string UnitDescription => "Kg per cm^3";

    public override string UnitSymbol => "kg/cm^3";

    public override double Multiplier => 0.000001;

    public override string CreoUnitSymbol => "KILOGRAM/CM^3";
}
