/*
 * Converts any object to int: integer parsing first, then a rounded double conversion; null and
 * out-of-range values give the default.
 */
using System;

namespace DORDANOR.Utils
{
    /// <summary>
    /// 整型辅助类
    /// </summary>
    public static class IntegerHelper
    {
        public static int ToInt(this object data, int def = 0)
        {
            if (data == null)
            {
                return def;
            }

            int result;
            if (int.TryParse(data.ToString(), out result))
            {
                return result;
            }

            try
            {
                return Convert.ToInt32(data.ToDouble(0));
            }
            catch (Exception)
            {
            }

            return def;
        }

    }
}
