/*
 * Reads a trimmed appSettings value by key; a missing key or any read failure yields an empty
 * string.
 */
using System;
using System.Configuration;

namespace DORDANOR.Utils
{
    public class ConfigHelper
    {
        public static string GetValue(string key)
        {
            string result = "";
            try
            {
                result = System.Configuration.ConfigurationManager.AppSettings[key].Trim();
            }
            catch (Exception) { }

            return result;
        }

    }
}
