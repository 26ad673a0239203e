/*
 * Base formula token. Its virtual members report no value and no kind by default, and its static
 * helpers compare operators by their ToString text.
 */
namespace SmartImport.Calculations.Tokens
{
    public class Token : IToken
    {
        public virtual decimal? Value()
        {
            return null;
        }
        /// <summary>
        /// Compares by ToString, so any token whose text is not an operator sign gives false.
        /// </summary>
        public static bool LessOrEqualPresedence(Token t, Token comp)
        {
            return LessOrEqualPresedence(t.ToString(), comp.ToString());
        }
        /// <summary>
        /// True when s binds no tighter than comp: + and - always, and * and / only against * or /.
        /// For example, ("-", "*") gives true and ("*", "+") gives false.
        /// </summary>
        public static bool LessOrEqualPresedence(string s, string comp)
        {
            switch (s)
            {
                case "+":
                    return true;
                case "-":
                    return true;
                case "*":
                    if (comp == "*" || comp == "/")
                    {
                        return true;
                    }
                    return false;
                case "/":
                    if (comp == "*" || comp == "/")
                    {
                        return true;
                    }
                    return false;
            }
            return false;
        }
        /// <summary>
        /// Counts parentheses as operators, so CodeValue's number scan also stops at them.
        /// </summary>
        public static bool IsValidOperator(string s)
        {
            if (s == "(" || s == ")" || s == "+" || s == "-" || s == "*" || s == "/")
            {
                return true;
            }
            return false;
        }

        public virtual bool IsNumber()
        {
            return false;
        }
        public virtual bool IsField()
        {
            return false;
        }

        public virtual bool IsOperator()
        {
            return false;
        }
    }
}
