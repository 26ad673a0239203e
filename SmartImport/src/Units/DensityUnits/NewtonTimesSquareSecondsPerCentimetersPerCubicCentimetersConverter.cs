/*
 * Defines newton times second squared per centimeter per cubic centimeter as a density unit with
 * Multiplier 1e-8; UnitDescription is the spelled-out class name rather than readable text.
 */
namespace SmartImport.Units.DensityUnits;

public class NewtonTimesSquareSecondsPerCentimetersPerCubicCentimetersConverter : DensityUnitConverter
{
    public override DensityUnitType DensityUnit => DensityUnitType.NewtonTimesSquareSecondsPerCentimetersPerCubicCentimeters;

    public override string UnitDescription => "NewtonTimesSquareSecondsPerCentimetersPerCubicCentimeters";

    public override string UnitSymbol => "N*s^2/cm/cm^3";

    public override double Multiplier => 0.00000001;

    public override string CreoUnitSymbol => "NSEC^2/CM/CM^3";
}
