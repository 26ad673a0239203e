/*
 * Base for the operator and parenthesis tokens, each of which reports IsOperator as true.
 */
namespace SmartImport.Calculations.Tokens
{
    public class Operator : Token
    {
        public override bool IsOperator()
        {
            return true;
        }
    }
}
