/*
 * Defines the meter as the length unit with Multiplier 1.0 that the other length Multipliers are
 * set against.
 */
namespace SmartImport.Units.LengthUnits;

public class MeterConverter : LengthUnitConverter
{
    public const string Description = "Meters";
    public const string Symbol = "m";

    public override LengthUnitType LengthUnit => LengthUnitType.Meter;

    public override string UnitSymbol => "m";

    public override string UnitDescription => Description;

    public override double Multiplier => 1.0;

    public override string CreoUnitSymbol => "M";

    /// <summary>
    /// Unlike composite units, the derivation is just this instance, so the meter stands for itself
    /// as a base factor.
    /// </summary>
    public override object[] UnitDerivation => [this];
}
