/*
 * Opening-parenthesis token, recognised by its "(" text during postfix conversion.
 */
namespace SmartImport.Calculations.Tokens
{
    public class LeftPar : Operator
    {
        public override string ToString()
        {
            return "(";
        }
    }
}
