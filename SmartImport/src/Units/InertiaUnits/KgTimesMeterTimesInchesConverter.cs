/*
 * Defines kg*m*inch as an inertia unit; its Multiplier equals InchConverter's 39.37007874016,
 * since only one length factor changes from meters to inches.
 */
namespace SmartImport.Units.InertiaUnits;

public class KgTimesMeterTimesInchesConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.KgTimesMeterTimesInches;

    public override string UnitDescription => "KgTimesMeterTimesInches";

    public override string UnitSymbol => "kg*m*inch";

    public override double Multiplier => 39.37007874016;

    public override string CreoUnitSymbol => "KILOGRAM*M*INCH";
}
