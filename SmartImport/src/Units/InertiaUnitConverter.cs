/*
 * Defines the moment-of-inertia converter family with kilogram-square-meters as the base. Each
 * subclass reports one InertiaUnitType, and its values pass through UnitConverter's Multiplier
 * rules relative to that base.
 */
namespace SmartImport.Units
{
    public abstract class InertiaUnitConverter : UnitConverter
    {
        public enum InertiaUnitType
        {
            /// <summary>
            /// Undefined comes first, so it is the value 0 that an unset InertiaUnitType holds.
            /// </summary>
            Undefined,
            KgTimesMeterSquared, 
            GramTimesMillimeterSquared,
            LbsTimesInchSquared, 
            TonneTimesMillimeterSquared, 
            KgTimesMillimeterSquared, 
            GramTimesMeterSquared, 
            KgTimesMeterTimesInches, 
            LbsForceTimesSecondSquaredTimesInch, 
            GramTimesCentimeterSquared,
            KgTimesInchSquared, 
            NewtonTimesSecondPerCentimeterTimesSquareCentimeters,
            NewtonTimesSquareSecondsPerCentimetersTimesSquareCentimeters,
            GramTimesInchesSquared
        }

        public override UnitConverter BaseUnitConverter
        {
            get
            {
                return new InertiaUnits.KgTimesMetersSquaredConverter();
            }
        }

        public abstract InertiaUnitType InertiaUnit
        {
            get;
        }

        /// <summary>
        /// This is the same unit as BaseUnitConverter, but it is static, so a caller can get the
        /// kilogram-square-meter converter without an inertia instance.
        /// </summary>
        public static UnitConverter TargetUnitConverter
        {
            get
            {
                UnitConverter ret = new InertiaUnits.KgTimesMetersSquaredConverter();

                return ret;
            }
        }
    }
}
