/*
 * Defines length converters based on meters; each subclass reports its LengthUnitType, and
 * BaseUnitConverter and TargetUnitConverter each create a new MeterConverter per read.
 */
namespace SmartImport.Units
{
    public abstract class LengthUnitConverter : UnitConverter
    {
        public enum LengthUnitType
        {
            Undefined,
            Meter,
            Millimeter,
            Centimeter,
            Foot,
            Inch
        }

        public override UnitConverter BaseUnitConverter
        {
            get
            {
                return new LengthUnits.MeterConverter();
            }
        }

        public abstract LengthUnitType LengthUnit
        {
            get;
        }

        /// <summary>
        /// This property is static, so code can reach the meter converter without holding a length
        /// converter.
        /// </summary>
        public static UnitConverter TargetUnitConverter
        {
            get
            {
                UnitConverter ret = new LengthUnits.MeterConverter();

                return ret;
            }
        }
    }
}
