/*
 * Formula token holding a parsed decimal constant. ToString returns "Number" rather than the
 * digits, so text-based operator and precedence checks never treat it as an operator.
 */
namespace SmartImport.Calculations.Tokens
{
    public class NumberToken : Token
    {
        private decimal _d;

        public NumberToken(decimal d)
        {
            _d = d;
        }
        public override decimal? Value()
        {
            return _d;
        }
        public override string ToString()
        {
            return "Number";
        }

        public override bool IsNumber()
        {
            return true;
        }
    }
}
