/*
 * Returns the Description attribute text declared on an enum value's field.
 */
using System;

namespace DORDANOR.Utils
{
    /// <summary>
    /// 枚举辅助类
    /// </summary>
    public static class EnumHelper
    {

        /// <summary>
        /// 获得枚举的Description
        /// </summary>
        /// <param name="obj">枚举值</param>
        /// <returns>枚举的Description</returns>
        public static string GetEnumDescription(this System.Enum obj)
        {
            // A value without a DescriptionAttribute throws on index 0; an undefined numeric value
            // finds no field and throws too.
            return ((System.ComponentModel.DescriptionAttribute[])obj.GetType().GetField(obj.ToString())
                .GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false))[0].Description;
        }
    }
}
