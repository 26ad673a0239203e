using System.Collections.Generic;
using SmartImport.Calculations.Tokens;
using SmartImport.Calculations.Fields;

namespace SmartImport.Calculations
{
    public class CodeValue
    {
        private List<Token> _inTokens;
        private List<Token> _postTokens;
        private Stack<Token> _operatorStack;

        public const char FieldStart = '[';
        public const char FieldEnd = ']';

        private bool _si;

        public CodeValue(bool si)
        {
            _si = si;
            _inTokens = new List<Token>();
            _postTokens = new List<Token>();
        }
        public string CalcCode(string exp)
        {
            // 1. Parse
            Parse(exp);

            return "";
        }

        public void InfixToPostfix(List<Token> inTokens)
        {
            _operatorStack = new Stack<Token>();
            foreach (Token tok in inTokens)
            {
                // Handle left parenthesis
                if (tok.ToString() == "(")
                {
                    _operatorStack.Push(tok);
                }
                // Handle right parenthesis
                else if (tok.ToString() == ")")
                {
                    // Pop each token until left parenthesis
                    while (_operatorStack.Peek().ToString() != "(")
                    {
                        _postTokens.Add(_operatorStack.Pop());
                    }
                    _operatorStack.Pop();
                }
                // Handle numbers or fields
                else if (tok.IsNumber() || tok.IsField())
                {
                    _postTokens.Add(tok);
                }
                // Handle operators
                else if (tok.IsOperator())
                {
                    if (_operatorStack.Count > 0)
                    {
                        Token t = null;
                        if (_operatorStack.Count > 0)
                        {
                            t = _operatorStack.Peek();
                        }
                        while (_operatorStack.Count > 0 &&
                                t.IsOperator() &&
                                Token.LessOrEqualPresedence(tok, t))
                        {
                            _postTokens.Add(_operatorStack.Pop());
                            if (_operatorStack.Count > 0)
                            {
                                t = _operatorStack.Peek();
                            }
                        }
                    }
                    _operatorStack.Push(tok);
                }
            }
            while (_operatorStack.Count > 0)
            {
                _postTokens.Add(_operatorStack.Pop());
            }
        }
        private bool Parse(string s)
        {
            char[] arrStr = s.ToCharArray();
            for (int i = 0; i < arrStr.Length; i++)
            {
                string fieldToken = "";
                switch (arrStr[i])
                {
                    // Whitespace
                    case ' ':
                    case '\t':
                        continue;
                    // Left parenthesis
                    case '(':
                        _inTokens.Add(new LeftPar());
                        continue;
                    // Right parenthesis
                    case ')':
                        _inTokens.Add(new RightPar());
                        continue;
                    // Field tokens (binded by 'FieldStart' and 'FieldEnd')
                    case FieldStart:
                        fieldToken = FieldStart.ToString();
                        // Copy characters until last character, or field end is reached
                        i++;
                        while (i < arrStr.Length && arrStr[i] != FieldEnd)
                        {
                            fieldToken += arrStr[i++];
                        }
                        if (i >= arrStr.Length)
                        {
                            return false;
                        }
                        fieldToken += arrStr[i]; // Copy field end token as well

                        // Rewrite to parser
                        if (i < arrStr.Length - 1 && arrStr[i + 1] == '.')
                        {
                            // Property class coding, make sure there is
                            // something following (no checks on what follows)
                            if (i + ".Factor".Length < arrStr.Length)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        // Does not contain property syntax (a single field e.g '[C01]')
                        else
                        {
                            // Is valid field type?
                            if (SWField.IsValidField(fieldToken))
                            {
                                _inTokens.Add(new FieldToken(fieldToken, _si));
                            }
                            else
                            {
                                return false;
                            }
                        }
                        continue;
                    // Operators
                    case '+':
                        _inTokens.Add(new OpAdd());
                        continue;
                    case '-':
                        _inTokens.Add(new OpSub());
                        continue;
                    case '*':
                        _inTokens.Add(new OpMult());
                        continue;
                    case '/':
                        _inTokens.Add(new OpDiv());
                        continue;
                }
                // Copy all remaining characters until an operator, 
                // or end of expression is reached.
                while (i < arrStr.Length && !Token.IsValidOperator(arrStr[i].ToString()))
                {
                    fieldToken += arrStr[i++];
                }
                i--;    // Back up one pos or the last char is not handled
                // We presume in this case that any token is a number and
                // if it is not, it is thrown away. Consider to make a stronger check on number
                // and throw an exception is not a valid number.
                if (Util.IsValidDecimal(fieldToken))
                {
                    _inTokens.Add(new NumberToken(Util.ConvertValidToNumeric(fieldToken)));
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
    }
}
