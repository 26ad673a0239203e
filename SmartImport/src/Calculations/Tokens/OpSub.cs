/*
 * Subtraction operator token; its "-" text gives it additive precedence in Token.
 */
namespace SmartImport.Calculations.Tokens
{
    public class OpSub : Operator
    {
        public override string ToString()
        {
            return "-";
        }
    }
}
