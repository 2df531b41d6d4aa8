using System;
using System.Globalization;

namespace Common.Utility
{
    /// <summary>
    /// SAP value rules: DATS dates, the ALPHA conversion exit (leading zeros on numeric keys)
    /// and the From/To range test of the user filters.
    /// </summary>
    public static class SAPHelper
    {
        /// <summary>
        /// A SAP date ("yyyyMMdd", or "yyyy-MM-dd" as NCo 3 gives it). An empty or initial
        /// ("00000000") date, or text that is no date, is DateTime.MinValue.
        /// </summary>
        public static DateTime SapDateValue(string sapDate)
        {
            string digits = (sapDate ?? string.Empty).Trim().Replace("-", string.Empty);
            if (digits.Trim('0').Length == 0)
                return DateTime.MinValue;

            DateTime value;
            if (DateTime.TryParseExact(digits, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value)
                || DateTime.TryParse(sapDate, out value))
                return value;
            return DateTime.MinValue;
        }

        /// <summary>
        /// CONVERSION_EXIT_ALPHA_INPUT: a purely numeric value is right-aligned with leading
        /// zeros to length; any other value (and an empty one) stays as it is.
        /// </summary>
        public static string ApplyConversionExit(string value, int length)
        {
            string trimmed = (value ?? string.Empty).Trim();
            return IsNumeric(trimmed) ? trimmed.PadLeft(length, '0') : trimmed;
        }

        /// <summary>CONVERSION_EXIT_ALPHA_OUTPUT: a purely numeric value loses its leading zeros.</summary>
        public static string RemoveConversionExit(string value)
        {
            string trimmed = (value ?? string.Empty).Trim();
            return IsNumeric(trimmed) ? trimmed.TrimStart('0') : trimmed;
        }

        /// <summary>
        /// A filter range: both bounds empty matches everything; only From set matches that
        /// value; only To set matches values up to To; both set match From..To inclusive.
        /// Compared as SAP compares character fields, ignoring case.
        /// </summary>
        public static bool CheckFilter(string from, string to, string value)
        {
            from = (from ?? string.Empty).Trim();
            to = (to ?? string.Empty).Trim();
            value = (value ?? string.Empty).Trim();

            if (from.Length == 0 && to.Length == 0)
                return true;
            if (to.Length == 0)
                return string.Equals(from, value, StringComparison.OrdinalIgnoreCase);
            return string.Compare(from, value, StringComparison.OrdinalIgnoreCase) <= 0
                && string.Compare(value, to, StringComparison.OrdinalIgnoreCase) <= 0;
        }

        private static bool IsNumeric(string value)
        {
            if (value.Length == 0)
                return false;
            foreach (char c in value)
                if (c < '0' || c > '9')
                    return false;
            return true;
        }
    }
}
