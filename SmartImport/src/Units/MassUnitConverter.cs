/*
 * Defines mass converters based on kilograms. Subclasses report their unit through WeightUnit and
 * supply an ExportMultiplier alongside the Multiplier they inherit from UnitConverter.
 */
namespace SmartImport.Units
{
    public abstract class MassUnitConverter : UnitConverter
    {
        public enum MassUnitType
        {
            Undefined,
            Kg,
            G,
            Lbs,
            Tonne,
            LongTon,
            ShortTon,
            LbfTimesSecondSquaredPerInch,
            NewtonTimesSquareSecondsPerCentimeters
        }

        public override UnitConverter BaseUnitConverter
        {
            get
            {
                return new MassUnits.KgConverter();
            }
        }

        public abstract MassUnitType WeightUnit
        {
            get;
        }

        /// <summary>
        /// This is a second factor, separate from Multiplier; none of UnitConverter's conversion
        /// methods reads it.
        /// </summary>
        public abstract double ExportMultiplier
        {
            get;
        }

        public static UnitConverter TargetUnitConverter
        {
            get
            {
                UnitConverter ret = new MassUnits.KgConverter();

                return ret;
            }
        }
    }
}
