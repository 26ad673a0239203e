/*
 * Describes the second as a time unit with a scale factor of 1, using expression-bodied overrides.
 */
namespace SmartImport.Units.TimeUnits
{
    public class SecondConverter : TimeUnitConverter
    {
        public override TimeUnitType TimeUnit => TimeUnitType.Second;

        public override string UnitDescription => "Seconds";

        public override string UnitSymbol => "s";

        public override double Multiplier => 1;

        public override string CreoUnitSymbol => "SEC";

        /// <summary>
        /// Each read returns a new array containing only this converter.
        /// </summary>
        public override object[] UnitDerivation => new object[] { this };
    }
}
