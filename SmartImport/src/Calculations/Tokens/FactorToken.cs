/*
 * Declares a FieldToken subtype that adds no members and passes both constructor arguments
 * unchanged to its base.
 */
using System;

namespace SmartImport.Calculations.Tokens
{
    public class FactorToken : FieldToken
    {
        public FactorToken(string f, Boolean si)
            : base(f, si) { }
    }

}
