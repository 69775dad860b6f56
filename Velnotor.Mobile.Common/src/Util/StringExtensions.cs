/*
 * String helpers for case conversion and for checking numeric input typed by the user. Decimal
 * checks follow the current culture's separator.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;

using ServiceStack;
using ServiceStack.Text;

namespace Velnotor.Mobile.Common.Util
{
    public static class StringExtensions
    {
        #region Instance Methods

        public static String Capitalize(this String s)
        {
            // Lowercases everything, then uppercases the first character: "hELLO" becomes "Hello".
            // An empty string throws on a[0].
            char[] a = s.ToLower().ToCharArray();
            a[0] = Char.ToUpper(a[0]);

            return new String(a);
        }

        public static String ToTitleCase(this String s)
        {
            // Lowercasing first matters because TextInfo.ToTitleCase leaves all-caps words
            // unchanged.
            return Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(s.ToLower());
        }

        #region Methods for Input

        public static int FirstNonNumericCharIndex(this string s)
        {
            int index = 0;

            // Counts leading digits, dots and commas: "12,5kg" gives 4, null gives 0, and an
            // all-numeric string gives its length.
            while (s != null && index < s.Length && (Char.IsDigit(s[index]) || s[index] == '.' || s[index] == ','))
            {
                index++;
            }

            return index;
        }

        /// <summary>
        /// Verifies whether a string is a positive decimal.
        /// </summary>
        /// <param name="s">The string.</param>
        /// <param name="maxDecimals">Optional. Upper limit of decimals to be accepted.</param>
        public static bool IsValidPositiveDecimal(this string s, int? maxDecimals = null)
        {
            // Taken from the current culture, so "12,5" is valid in a comma culture and "12.5" in
            // a dot culture.
            char decimalSeparator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            if (!s.IsEmpty())
            {
                // A negative maxDecimals counts as no limit. With 2, "12,345" in a comma culture
                // fails.
                if (maxDecimals != null && maxDecimals >= 0)
                {
                    // The separator is escaped so a dot matches only a literal dot. No sign is
                    // allowed, so "-1" fails.
                    return Regex.IsMatch(s, @"^[0-9]*(\" + decimalSeparator + "[0-9]{0," + maxDecimals + "})?$");
                }
                else
                {
                    return Regex.IsMatch(s, @"^[0-9]*(\" + decimalSeparator + "[0-9]*)?$");
                }
            }
            else
            {
                return false;
            }
        }
        #endregion
        #endregion
    }
}
