/*
 * Finds runs of 9 to 12 digits or plus signs in a string and replaces each with a spaced form.
 * Mobile numbers split the last nine characters 3-3-3 and others split them 2-3-2-2. Anything
 * before those nine characters becomes a leading group.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class TelephoneNumberFormatter
    {
        public static string Convert(this string number, bool isMobile = true)
        {
            if (number == null)
                return null;

            var result = number;
            var regex = new Regex(@"([\+\d]){9,12}");
            foreach (Match match in regex.Matches(result))
            {
                var formatted = FormatNumber(match.Value, isMobile);
                // Replace swaps every occurrence of the matched text, so a number that appears
                // twice is formatted in both places.
                result = result.Replace(match.Value, formatted);
            }

            return result;
        }

        static string FormatNumber(string number, bool isMobileUser)
        {
            var extractedPrefixNumbersRegex = new Regex(@"[^+\d]");
            var output = extractedPrefixNumbersRegex.Replace(number, String.Empty);
            var length = output.Length;
            StringBuilder sb;

            if (isMobileUser)
            {
                sb = new StringBuilder(string.Empty)
                .Insert(0, output.Substring(length - 3, 3))
                .Insert(0, " ")
                .Insert(0, output.Substring(length - 6, 3))
                .Insert(0, " ")
                .Insert(0, output.Substring(length - 9, 3));
            }
            else
            {
                sb = new StringBuilder(string.Empty)
                .Insert(0, output.Substring(length - 2, 2))
                .Insert(0, " ")
                .Insert(0, output.Substring(length - 4, 2))
                .Insert(0, " ")
                .Insert(0, output.Substring(length - 7, 3))
                .Insert(0, " ")
                .Insert(0, output.Substring(length - 9, 2));
            }
            if (length > 9)
            {
                // Example: "+48123456789" gives "+48 123 456 789" as mobile and "+48 12 345 67 89"
                // as landline.
                sb.Insert(0, " ").Insert(0,
                    output.Substring(0, length - 9));
            }
            return sb.ToString();
        }
    }
}
