/*
 * Lists the force units Newton and PoundForce and makes newtons the base that every force
 * converter reports through BaseUnitConverter, building a new one on each read.
 */
namespace SmartImport.Units
{
    public abstract class ForceUnitConverter : UnitConverter
    {
        public enum ForceUnitType
        {
            Undefined,
            Newton,
            PoundForce
        }

        public override UnitConverter BaseUnitConverter
        {
            get
            {
                return new ForceUnits.NewtonConverter();
            }
        }

        public abstract ForceUnitType ForceUnit
        {
            get;
        }
    }
}
