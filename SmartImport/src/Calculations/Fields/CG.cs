/*
 * Null stays null; when SI is false, Value multiplies the input by a fixed factor, otherwise it
 * returns the input unchanged.
 */
namespace SmartImport.Calculations.Fields
{
    public class CG : SWField
    {
        public CG(string name, bool si)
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
                // Example: with SI false, input 2 returns 6.561679790026.
                decimal multiplier = 3.280839895013m;

                return multiplier * v;
            }

            return v;
        }
    }
}
