/*
 * Defines the newton as the force unit with Multiplier 1 and derives it as kg * m / s / s,
 * converters alternating with operator strings.
 */
namespace SmartImport.Units.ForceUnits;

public class NewtonConverter : ForceUnitConverter
{
    public override ForceUnitType ForceUnit => ForceUnitType.Newton;

    public override string UnitDescription => "Newtons";

    public override string UnitSymbol => "N";

    public override double Multiplier => 1;

    public override string CreoUnitSymbol => "";

    public override object[] UnitDerivation => [new MassUnits.KgConverter(), "*", new LengthUnits.MeterConverter(), "/", new TimeUnits.SecondConverter(), "/", new TimeUnits.SecondConverter()];
}
