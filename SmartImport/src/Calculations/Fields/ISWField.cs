using System;

namespace SmartImport.Calculations.Fields
{
    /// <summary>
    /// Representation of Smart*Maxer field in Calculations
    /// </summary>
    interface ISWField
    {
        /// <summary>
        /// Both the argument and the result are nullable, so a field may take or return no value.
        /// </summary>
        Decimal? Value(Decimal? v);
    }
}
