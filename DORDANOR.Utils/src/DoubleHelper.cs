/*
 * Converts any object to double through its string form, returning 0 for null or unparsable input,
 * optionally rounded.
 */
using System;

namespace DORDANOR.Utils
{
    public static class DoubleHelper
    {

        public static double ToDouble(this object data)
        {
            if (data == null)
            {
                return 0;
            }

            double result;
            if (!double.TryParse(data.ToString(), out result))
            {
                return 0;
            }

            return result;
        }


        public static double ToDouble(this object data, int digits)
        {
            var result = data.ToDouble();

            // Default midpoint rounding is to even: 2.5 with 0 digits gives 2.
            return Math.Round(result, digits);
        }
    }
}
