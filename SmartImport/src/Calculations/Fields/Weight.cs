/*
 * Null stays null; when SI is false, Value multiplies the input by a fixed factor, otherwise it
 * returns the input unchanged.
 */
namespace SmartImport.Calculations.Fields
{
    public class Weight : SWField
    {
        public Weight(string name, bool si)
            : base(name, si)
        {

        }

        public override decimal? Value(decimal? v)
        {
            if (!v.HasValue)
            {
                return null;
            }

            if (!SI)
            {
                // Example: with SI false, input 10 returns 22.046226218487.
                decimal multiplier = 2.2046226218487m;

                return multiplier * v;
            }

            return v;
        }

    }
}
