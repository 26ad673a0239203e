/*
 * Groups density units under one converter type whose base is kilograms per cubic meter. Concrete
 * subclasses name their DensityUnitType and Multiplier, while the base and target converters are
 * each a new kilograms-per-cubic-meter instance.
 */
namespace SmartImport.Units
{
    public abstract class DensityUnitConverter : UnitConverter
    {
        public enum DensityUnitType
        {
            /// <summary>
            /// Undefined comes first, so it is the value 0 that an unset DensityUnitType field
            /// holds.
            /// </summary>
            Undefined,
            KilogramsPerCubicMeters,
            KilogramsPerCubicMillimeters,
            GramsPerCubicCentimeters,
            GramsPerCubicMillimeters,
            PoundsPerCubicFeet,
            PoundsPerCubicInches,
            TonnesPerCubicMillimeters,
            LbfTimesSecondSquaredPerQuarticInch,
            GramsPerCubicMeters,
            KilogramsPerCubicCentimeters,
            KilogramsPerCubicInches,
            NewtonTimesSquareSecondsPerCentimetersPerCubicCentimeters,
            GramsPerCubicInches,
            PoundsPerCubicMillimeters
        }

        public override UnitConverter BaseUnitConverter
        {
            get
            {
                return new DensityUnits.KilogramsPerCubicMetersConverter();
            }
        }

        public abstract DensityUnitType DensityUnit
        {
            get;
        }

        /// <summary>
        /// Each read returns a new instance, never a shared one.
        /// </summary>
        public static UnitConverter TargetUnitConverter
        {
            get
            {
                UnitConverter ret = new DensityUnits.KilogramsPerCubicMetersConverter();

                return ret;
            }
        }
    }
}
