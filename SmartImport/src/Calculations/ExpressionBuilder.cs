/*
 * Turns a formula string held in a Hashtable into string tokens, and reorders token lists from
 * infix to postfix with an operator stack. Tokenize looks up the formula by key and calls Parse,
 * which fills _expTokens with numbers, bracketed field names, operators and parentheses; a syntax
 * error makes Tokenize return null. InfixToPostfix takes such a list and returns the postfix
 * order. Each call starts from new lists, so results returned earlier are not changed.
 */
using System.Collections;
using System.Collections.Generic;

namespace SmartImport.Calculations
{
    public class ExpressionBuilder
    {
        private List<string> _expTokens;
        private Stack<string> _operatorStack;
        private List<string> _output;

        public const char FieldStart = '[';
        public const char FieldEnd = ']';

        /// <summary>
        /// Accepts only the four arithmetic signs; parentheses are handled separately by the
        /// callers.
        /// </summary>
        public bool IsValidOperator(string s)
        {
            if (s == "+" || s == "-" || s == "*" || s == "/")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True when s binds no tighter than comp, which means comp is popped first. + and - return
        /// true for any comp, while * and / return true only against * or /. Because equal
        /// precedence pops, operators are left-associative: "8-3-2" becomes 8 3 - 2 -.
        /// </summary>
        private bool less_or_equal_presedence(string s, string comp)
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
        /// Needs a non-empty string; Parse never produces empty tokens.
        /// </summary>
        private bool IsSWField(string s)
        {
            if (s[0] == FieldStart)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// For example, "2","+","3","*","[C01]" gives 2 3 [C01] * +, because * outranks the + on
        /// the stack and is pushed on top of it.
        /// </summary>
        public List<string> InfixToPostfix(List<string> inExps)
        {
            _expTokens = new List<string>();
            _operatorStack = new Stack<string>();
            _output = new List<string>();
            foreach (string s in inExps)
            {
                // Operand, id est a number e.i 55.22
                if (Util.IsValidDecimal(s))
                {
                    _output.Add(s);
                }
                // A SW field e.i [C01], [Weight]
                else if (IsSWField(s))
                {
                    _output.Add(s);
                }
                // Token is a valid operator
                else if (IsValidOperator(s))
                {
                    if (_operatorStack.Count > 0)
                    {
                        while (_operatorStack.Count > 0)
                        {
                            string st = _operatorStack.Peek();
                            string comp = (string)st;
                            // The IsValidOperator check stops popping at "(", so a parenthesised
                            // group stays together.
                            if (IsValidOperator(st) && less_or_equal_presedence(s, comp))
                            {
                                _output.Add((string)_operatorStack.Pop());
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    _operatorStack.Push(s);
                }
                else if (s == "(")
                {
                    _operatorStack.Push(s);
                }
                else if (s == ")")
                {
                    // A ")" without a matching "(" empties the stack, and Peek then throws
                    // InvalidOperationException.
                    while (_operatorStack.Peek() != "(")
                    {
                        _output.Add(_operatorStack.Pop());
                    }
                    _operatorStack.Pop();
                }
            }
            while (_operatorStack.Count > 0)
            {
                _output.Add(_operatorStack.Pop());
            }
            return _output;
        }
        /// <summary>
        /// Returns null when the key is missing or the formula does not parse; otherwise returns
        /// the tokens in formula order.
        /// </summary>
        public List<string> Tokenize(Hashtable h, string regularField)
        {
            if (!h.ContainsKey(regularField))
            {
                return null;
            }
            _expTokens = new List<string>();

            if (!Parse((string)h[regularField]))
            {
                // Expression syntax error
                return null;
            }
            return _expTokens;
        }

        /// <summary>
        /// Parses the expression
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private bool Parse(string s)
        {
            // Field text inside brackets is not checked. "[C01].[Factor]" fails at the '.',
            // because only digits, operators, brackets and whitespace may follow a token.
            char[] arrStr = s.ToCharArray();
            for (int i = 0; i < arrStr.Length; i++)
            {
                string fieldToken;
                switch (arrStr[i])
                {
                    // Whitespace
                    case '\t':
                    case ' ':
                        continue;
                    case '(':
                        _expTokens.Add("(");
                        continue;
                    case ')':
                        _expTokens.Add(")");
                        continue;
                    case FieldStart:
                        fieldToken = FieldStart.ToString();
                        // Copy characters until last character, or field end is reached
                        i++;
                        // A missing ']' runs to the end of the string and fails below.
                        while ((i < arrStr.Length) && arrStr[i] != FieldEnd)
                        {
                            fieldToken += arrStr[i++];
                        }
                        if (i >= arrStr.Length)
                        {
                            // Expression syntax error
                            return false;
                        }
                        fieldToken += arrStr[i]; // Copy field end token as well

                        _expTokens.Add(fieldToken);
                        continue;
                    case '+':
                        _expTokens.Add("+");
                        continue;
                    case '-':
                        _expTokens.Add("-");
                        continue;
                    case '*':
                        _expTokens.Add("*");
                        continue;
                    case '/':
                        _expTokens.Add("/");
                        continue;
                }
                // Copy the whole number if we end up in digit
                if (char.IsDigit(arrStr[i]))
                {
                    // A number must start with a digit and continues through digits and dots. So
                    // ".5" is rejected, and "-5" becomes "-" followed by "5".
                    fieldToken = arrStr[i].ToString();
                    i++;
                    while ((i < arrStr.Length) && (char.IsDigit(arrStr[i]) || arrStr[i] == '.'))
                    {
                        fieldToken += arrStr[i++];
                    }
                    // Steps back so the for loop's increment lands on the first character after
                    // the number.
                    i--;    // Back up one pos or the last char is not handled
                    _expTokens.Add(fieldToken);
                }
                else if (!char.IsWhiteSpace(arrStr[i]))
                {
                    // Expression syntax error
                    return false;
                }
            }
            return true;
        }
    }
}
