using System;

namespace SmartImport.Calculations.Tokens
{
    /// <summary>
    /// Representation of a single token in expression
    /// </summary>
    interface IToken
    {
        /// <summary>
        /// Null means the token carries no number.
        /// </summary>
        Decimal? Value();

        /// <summary>
        /// Lets the evaluator tell operators apart from value tokens.
        /// </summary>
        bool IsOperator();
    }
}
