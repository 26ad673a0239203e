/*
 * Defines kilograms per cubic meter, the density unit with Multiplier 1 that the other density
 * Multipliers are set against, and spells out its derivation.
 */
namespace SmartImport.Units.DensityUnits;

public class KilogramsPerCubicMetersConverter : DensityUnitConverter
{
    public const string Description = "Kg per m^3";

    public override string UnitSymbol => "kg/m^3";

    public override string UnitDescription => Description;

    public override double Multiplier => 1;

    public override DensityUnitType DensityUnit => DensityUnitType.KilogramsPerCubicMeters;

    public override string CreoUnitSymbol => "KILOGRAM/M^3";

    /// <summary>
    /// Converters alternate with operator strings: kg / m / m / m; each read builds new converter
    /// instances.
    /// </summary>
    public override object[] UnitDerivation => [new MassUnits.KgConverter(), "/", new LengthUnits.MeterConverter(), "/", new LengthUnits.MeterConverter(), "/", new LengthUnits.MeterConverter()];
}
