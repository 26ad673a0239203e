/*
 * Multiplication operator token; its "*" text gives it multiplicative precedence in Token.
 */
namespace SmartImport.Calculations.Tokens
{
    public class OpMult : Operator
    {
        public override string ToString()
        {
            return "*";
        }
    }
}
