/*
 * Maps a field name, ignoring case, to the SWField subclass that handles it, or returns null for
 * unknown names. The code-field test comes first and uses an unanchored regex, so any name
 * containing C followed by two digits, such as "[c01]" or "XC12Y", gives a CodeField. Other names
 * must match a listed case exactly; for example, "lcg_min" gives a CG.
 */
using System;
using System.Text.RegularExpressions;
using SmartImport.Calculations.Fields;

namespace SmartImport.Calculations
{
    public static class SWFieldFactory
    {
        public static SWField GetSWField(string f, bool si)
        {
            f = f.ToUpper();

            if (Regex.IsMatch(f, @"C\d\d"))
            {
                // Return code field type
                return new CodeField(f, si);
            }
            switch (f)
            {
                // Factor
                case "FACTOR":
                case "NOOFF":
                case "WIDTH":
                case "LENGTH":
                    return new Factor(f, si);
                // Weight
                case "WEIGHT":
                case "UNITWEIGHT":
                    return new Weight(f, si);
                // Centre of gravity
                case "LCG":
                case "TCG":
                case "VCG":
                case "LCG_MIN":
                case "LCG_MAX":
                case "TCG_MIN":
                case "TCG_MAX":
                case "VCG_MIN":
                case "VCG_MAX":
                    return new CG(f, si);
            }
            // Default
            return null;
        }
    }
}
