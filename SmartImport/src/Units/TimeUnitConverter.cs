/*
 * Makes seconds the only time unit besides Undefined and the base that every time converter
 * returns, built anew on each BaseUnitConverter read.
 */
namespace SmartImport.Units
{
    public abstract class TimeUnitConverter : UnitConverter
    {
        public enum TimeUnitType
        {
            Undefined,
            Second
        }

        public override UnitConverter BaseUnitConverter
        {
            get
            {
                return new TimeUnits.SecondConverter();
            }
        }

        public abstract TimeUnitType TimeUnit
        {
            get;
        }
    }
}
