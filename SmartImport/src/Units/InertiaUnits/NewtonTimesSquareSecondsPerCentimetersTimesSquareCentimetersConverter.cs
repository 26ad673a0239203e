/*
 * Defines newton times second squared per centimeter times square centimeter as an inertia unit
 * with Multiplier 100; UnitDescription is the spelled-out class name.
 */
namespace SmartImport.Units.InertiaUnits;

public class NewtonTimesSquareSecondsPerCentimetersTimesSquareCentimetersConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.NewtonTimesSquareSecondsPerCentimetersTimesSquareCentimeters;

    public override string UnitDescription => "NewtonTimesSquareSecondsPerCentimetersTimesSquareCentimeters";

    public override string UnitSymbol => "N*s^2/cm*cm^2";

    public override double Multiplier => 100;

    public override string CreoUnitSymbol => "NSEC^2/CM*CM^2";
}
