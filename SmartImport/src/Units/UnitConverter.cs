/*
 * Sets the contract that every unit converter follows: Multiplier is how many of this unit make
 * one base unit. GetValue parses text and divides by Multiplier to reach the base unit,
 * DisplayValue multiplies back, and ConvertValueFromUnitToAnotherUnit scales by the ratio of two
 * multipliers.
 */
using System;

namespace SmartImport.Units
{
    public abstract class UnitConverter
    {
        public abstract string UnitDescription
        {
            get;
        }

        public abstract string UnitSymbol
        {
            get;
        }

        public abstract double Multiplier
        {
            get;
        }

        public abstract string CreoUnitSymbol
        {
            get;
        }

        public abstract UnitConverter BaseUnitConverter
        {
            get;
        }

        public virtual object[] UnitDerivation
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// This property is static, so one value is shared by every converter type.
        /// </summary>
        public static UnitConverter CurrentUnitConverter
        {
            get; set;
        }

        public virtual double? GetValue(string s)
        {
            double? ret = SmartImport.Util.ConvertToNumberType(s);

            if (!ret.HasValue)
            {
                return null;
            }

            // For example, text 2500000 read by a converter with Multiplier 1000000 becomes 2.5
            // base units.
            ret = ret / this.Multiplier;

            return ret;
        }

        public virtual string DisplayValue(double value)
        {
            double newValue = value * Multiplier;

            return (String.Format("{0:0.###}", newValue));
        }

        public static double? ConvertValueFromUnitToAnotherUnit(double? value, UnitConverter fromConverter, UnitConverter toConverter)
        {
            if (!value.HasValue)
            {
                return null;
            }

            double newValue = (double)value;

            // For example, converting from cubic millimeters (1e9) to cubic centimeters (1e6)
            // turns 5000 into 5.
            return ((toConverter.Multiplier / fromConverter.Multiplier) * newValue);
        }
    }
}
