/*
 * Defines N*s/cm*cm^2 as an inertia unit with Multiplier 100; its Multiplier and CreoUnitSymbol
 * are identical to those of the N*s^2/cm*cm^2 converter, though UnitSymbol differs.
 */
namespace SmartImport.Units.InertiaUnits;

public class NewtonTimesSecondPerCentimeterTimesSquareCentimetersConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.NewtonTimesSecondPerCentimeterTimesSquareCentimeters;

    public override string UnitDescription => "NTimesSPerCmTimesCm^2";

    public override string UnitSymbol => "N*s/cm*cm^2";

    public override double Multiplier => 100;

    public override string CreoUnitSymbol => "NSEC^2/CM*CM^2";
}
