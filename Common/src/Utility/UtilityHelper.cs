using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Common.Utility
{
    /// <summary>
    /// Small string, reflection and configuration helpers.
    /// </summary>
    public class UtilityHelper
    {
        private static readonly Regex EmailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public bool ValidEmailAddress(string emailAddress)
        {
            return !string.IsNullOrEmpty(emailAddress) && EmailPattern.IsMatch(emailAddress.Trim());
        }

        /// <summary>The appSettings value of web.config / app.config; null when the key is missing.</summary>
        public static string GetAppSetting(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>"SMITH" and "smith" become "Smith".</summary>
        public static string ProperCase(string value)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(value.ToLower());
        }

        /// <summary>Cuts the text into pieces of at most length characters (SAP text lines).</summary>
        public static IEnumerable<string> SplitByLength(string value, int length)
        {
            for (int i = 0; value != null && i < value.Length; i += length)
                yield return value.Substring(i, Math.Min(length, value.Length - i));
        }

        public static PropertyInfo[] GetClassProperties(Type classType)
        {
            return classType.GetProperties();
        }
    }
}
