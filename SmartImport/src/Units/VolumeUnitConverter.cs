/*
 * Defines volume converters based on cubic meters; each subclass reports its VolumeUnitType, and
 * the base and target converter properties each create a new CubicMeterConverter on every read.
 */
namespace SmartImport.Units
{
    public abstract class VolumeUnitConverter : UnitConverter
    {
        public enum VolumeUnitType
        {
            Undefined,
            CubicMeter,
            CubicMillimeter,
            CubicFoot,
            CubicInch,
            CubicCentimeter
        }

        public override UnitConverter BaseUnitConverter
        {
            get
            {
                return new VolumeUnits.CubicMeterConverter();
            }
        }

        public abstract VolumeUnitType VolumeUnit
        {
            get;
        }

        /// <summary>
        /// This property is static, so a caller needs no volume instance to reach the cubic-meter
        /// converter.
        /// </summary>
        public static UnitConverter TargetUnitConverter
        {
            get
            {
                UnitConverter ret = new VolumeUnits.CubicMeterConverter();

                return ret;
            }
        }
    }
}
