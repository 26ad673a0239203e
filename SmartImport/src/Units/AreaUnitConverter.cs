/*
 * Describes area units for conversion with square meters as the base: each subclass reports its
 * AreaUnitType, and both BaseUnitConverter and TargetUnitConverter hand out a new square-meter
 * converter.
 */
namespace SmartImport.Units
{
    public abstract class AreaUnitConverter : UnitConverter
    {
        public enum AreaUnitType
        {
            Undefined,
            SquareMeter,
            SquareMillimeter,
            SquareCentimeter,
            SquareFoot,
            SquareInch
        }

        public override UnitConverter BaseUnitConverter
        {
            get
            {
                return new AreaUnits.SquareMeterConverter();
            }
        }

        public abstract AreaUnitType AreaUnit
        {
            get;
        }

        /// <summary>
        /// This property is static, so it can be reached without an area converter instance, and
        /// each read builds a new instance.
        /// </summary>
        public static UnitConverter TargetUnitConverter
        {
            get
            {
                UnitConverter ret = new AreaUnits.SquareMeterConverter();

                return ret;
            }
        }
    }
}
