/*
 * Describes the gram as a mass unit. It supplies the enum tag, display symbol and name, the scale
 * factors, and the uppercase text returned by CreoUnitSymbol.
 */
namespace SmartImport.Units.MassUnits
{
    public class GramConverter : MassUnitConverter
    {
        public const string Description = "Grams";
        public override MassUnitType WeightUnit
        {
            get
            {
                return MassUnitType.G;
            }
        }

        public override string UnitSymbol
        {
            get { return "g"; }
        }

        public override string UnitDescription
        {
            get { return Description; }
        }

        /// <summary>
        /// This is 1000 grams per kilogram, set against KgConverter's Multiplier of 1;
        /// ExportMultiplier uses the same factor.
        /// </summary>
        public override double Multiplier
        {
            get { return 1000; }
        }


        public override double ExportMultiplier
        {
            get { return 1000; }
        }

        public override string CreoUnitSymbol
        {
            get { return "GRAM"; }
        }
    }
}
