/*
 * Defines kg*m^2, the inertia unit with Multiplier 1.0 that the other inertia Multipliers are set
 * against, and derives it as kg * m * m in the converter-and-operator array form.
 */
namespace SmartImport.Units.InertiaUnits;

public class KgTimesMetersSquaredConverter : InertiaUnitConverter
{
    public override InertiaUnitType InertiaUnit => InertiaUnitType.KgTimesMeterSquared;

    public override string UnitDescription => "KgsTimesMetersSquared";

    public override string UnitSymbol => "kg*m^2";

    public override double Multiplier => 1.0;

    public override string CreoUnitSymbol => "KILOGRAM*M^2";

    public override object[] UnitDerivation =>
        [new MassUnits.KgConverter(), "*", new LengthUnits.MeterConverter(), "*", new LengthUnits.MeterConverter()];
}
