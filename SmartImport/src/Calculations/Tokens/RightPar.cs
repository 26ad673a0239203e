/*
 * Closing-parenthesis token; on its ")" text the converter pops operators back to "(".
 */
namespace SmartImport.Calculations.Tokens
{
    public class RightPar : Operator
    {
        public override string ToString()
        {
            return ")";
        }
    }
}
