/*
 * Represents the cubic-meter base of the volume family: its Multiplier of 1 leaves values
 * unchanged, and unlike the other volume units shown it also describes itself as a product of
 * lengths.
 */
namespace SmartImport.Units.VolumeUnits
{
    public class CubicMeterConverter : VolumeUnitConverter
    {
        public override VolumeUnitType VolumeUnit
        {
            get
            {
                return VolumeUnitType.CubicMeter;
            }
        }

        public override string UnitDescription
        {
            get
            {
                return "Cubic Meters";
            }
        }

        public override string UnitSymbol
        {
            get
            {
                return "m^3";
            }
        }

        public override double Multiplier
        {
            get
            {
                return 1;
            }
        }

        public override string CreoUnitSymbol
        {
            get
            {
                return "M^3";
            }
        }

        /// <summary>
        /// Alternates converter objects with operator strings (meter, "*", meter, "*", meter),
        /// giving m × m × m; each read builds new MeterConverter instances.
        /// </summary>
        public override object[] UnitDerivation
        {
            get
            {
                return new object[] { new LengthUnits.MeterConverter(), "*", new LengthUnits.MeterConverter(), "*", new LengthUnits.MeterConverter() };
            }
        }
    }
}
