/*
 * Turns one expression string into a token: a number, a field reference, or one of six operators.
 * It returns null when nothing fits.
 */
using SmartImport.Calculations.Fields;

namespace SmartImport.Calculations.Tokens
{
    public static class TokenFactory
    {
        /// <summary>
        /// The checks run in order, so numeric text becomes a NumberToken before field names are
        /// tried. An operator string outside the six cases falls through to null. The si flag is
        /// passed only to FieldToken.
        /// </summary>
        public static Token GetToken(string t, bool si)
        {
            if (Util.IsValidDecimal(t))
            {
                return new NumberToken(Util.ConvertValidToNumeric(t));
            }
            else if (SWField.IsValidField(t))
            {
                return new FieldToken(t, si);
            }
            else if (Token.IsValidOperator(t))
            {
                switch(t)
                {
                    case "(":
                        return new LeftPar();
                    case ")":
                        return new RightPar();
                    case "+":
                        return new OpAdd();
                    case "-":
                        return new OpSub();
                    case "*":
                        return new OpMult();
                    case "/":
                        return new OpDiv();
                }
            }
            return null;
        }
    }
}
