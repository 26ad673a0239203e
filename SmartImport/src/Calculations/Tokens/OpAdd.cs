/*
 * Addition operator token; its "+" text gives it additive precedence in Token.
 */
namespace SmartImport.Calculations.Tokens
{
    public class OpAdd : Operator
    {
        public override string ToString()
        {
            return "+";
        }
    }
}
