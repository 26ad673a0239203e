/*
 * Holds a named field with a unit-system flag and decides whether a token names a known field.
 * Value returns its input unchanged unless a subclass overrides it.
 */
using System.Text.RegularExpressions;
using SmartImport.Calculations.Tokens;


namespace SmartImport.Calculations.Fields
{
    public class SWField : ISWField
    {
        public const string CodeRegEx = @"C\d\d";
        protected string Name;
        protected bool SI = true; // default 

        public SWField(string name, bool si)
        {
            SI = si;
            Name = name;
        }

        public virtual decimal? Value(decimal? v)
        {            
            return v;
        }
        protected static readonly decimal DFeet = 3.280839895013M;
        protected static readonly decimal DLb = 2.2046226218487M;
        /// <summary>
        /// The code regex is unanchored, so any text containing C followed by two digits passes,
        /// e.g. "C05" or "XC12". Other names must be exact uppercase matches from the list.
        /// </summary>
        public static bool IsValidField(string f)
        {
            if (Regex.IsMatch(f, CodeRegEx))
            {
                return true;
            }
            switch (f)
            {
                case "NOOFF":
                case "WIDTH":
                case "FACTOR":
                case "LENGTH":
                case "WEIGHT":
                case "UNITWEIGHT":
                case "LCG":
                case "TCG":
                case "VCG":
                case "LCG_MIN":
                case "LCG_MAX":
                case "TCG_MIN":
                case "TCG_MAX":
                case "VCG_MIN":
                case "VCG_MAX":
                    return true;
                default:
                    return false;

            }
        }
    }
}
