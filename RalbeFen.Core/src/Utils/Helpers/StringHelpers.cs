/*
 * Independent string utilities: casing, cutting and whitespace removal, regex validators for
 * email, postal code, phone numbers and numeric codes, plural-form selection for counts, bank
 * account grouping and halving. Most return null, empty or false on null input instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class StringHelpers
    {
        public static string FirstLetterToUpper(string str)
        {
            if (str == null)
                return null;

            // Only the first character is upper-cased, using the current culture, and the rest is
            // kept. A string of one character or empty goes through ToUpper whole.
            if (str.Length > 1)
                return char.ToUpper(str[0]) + str.Substring(1);

            return str.ToUpper();
        }

        public static string EveryFirstLetterToUpper(this string str)
        {
            // Lower-casing first lets ToTitleCase change all-caps words too, so "NEW YORK" becomes
            // "New York".
            return
                str != null
                ? CultureInfo.CurrentCulture.TextInfo.ToTitleCase(str.ToLower())
                : null;
        }

        public static string CutAfterSpace(string str)
        {
            if (str is null)
                return null;
            // Keeps only the text before the first space; a leading space gives an empty string,
            // and tabs do not count as spaces.
            if (!str.Contains(" "))
                return str;
            var idx = str.IndexOf(" ", StringComparison.Ordinal);

            return str.Substring(0, idx);
        }

        public static bool IsValidEmail(this string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;

            // The local part is one letter or digit followed by up to 63 letters, digits, dots,
            // plus signs, underscores or hyphens. The domain must end in a dot and at least two
            // letters.
            var emailRegex = new Regex(@"^[A-Za-z0-9](([\.+]|[_]|[A-Za-z0-9]|[-])){0,63}[@][A-Za-z0-9](([\.]|[_]|[A-Za-z0-9]|[-]))*[\.]([A-Za-z]){2,}$");
            return emailRegex.IsMatch(email.ToLower());
        }

        public static bool IsValidZipCode(string zipcode)
        {
            if (string.IsNullOrEmpty(zipcode))
                return false;

            // The pattern has no anchors, so any string that contains two digits, a hyphen and
            // three digits matches.
            var zipRegex = new Regex(@"[0-9]{2}-[0-9]{3}");
            return zipRegex.IsMatch(zipcode);
        }

        public static bool IsNumeric(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return false;

            var numericRegex = new Regex(@"^\d+$");
            return numericRegex.IsMatch(str);
        }

        public static bool IsValidMobile(this string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                return false;

            // Allows 9 to 20 digits with one optional leading plus and nothing else, so spaces
            // make it fail.
            var mobileRegex = new Regex(@"^[\+]{0,1}\d{9,20}$");
            return mobileRegex.IsMatch(number);
        }

        public static bool IsValidNineDigitsMobile(this string number)
        {
            if (string.IsNullOrEmpty(number))
                return false;

            var mobileRegex = new Regex(@"^\d{9}$", RegexOptions.IgnoreCase);
            return mobileRegex.Match(number).Success;
        }

        public static string LocalizeNumerals(this int value, string singularString, string dualString, string pluralString, params object[] args)
        {
            var isSingular = value == 1;
            // Values ending in 2, 3 or 4 take the dual form, except 12, 13 and 14. So 1 is
            // singular, 3 or 24 is dual, and 0, 5 or 13 is plural, while 112 is dual.
            var isDual = (value % 10 == 2 || value % 10 == 3 || value % 10 == 4) && (value != 12 && value != 13 && value != 14);

            string stringToInsert;

            if (isSingular)
            {
                stringToInsert = singularString;
            }
            else if (isDual)
            {
                stringToInsert = dualString;
            }
            else
            {
                stringToInsert = pluralString;
            }

            // The count is always format argument {0}, and any extra args follow as {1}, {2} and
            // so on.
            var argsToUse = new List<object>() { value };
            if (args != null)
            {
                argsToUse.AddRange(args);
            }

            return string.Format(stringToInsert, argsToUse.ToArray());
        }

        public static string GetDaysString(this int days)
        {
            var daysString = GetLocalizedDaysString(days);
            return string.Format("{0} {1}", days, daysString);
        }

        public static string GetLocalizedDaysString(this int days)
        {
            // DAYS is passed for both the dual and plural forms, so only a value of 1 gets the
            // singular wording.
            return LocalizeNumerals(days, Wording.DAY, Wording.DAYS, Wording.DAYS);
        }

        public static string FormatBankAccountNumber(this string number)
        {
            // Input shorter than 26 characters gives empty. A 26-character account becomes 2
            // characters and then six groups of 4, separated by spaces.
            if (string.IsNullOrEmpty(number) || number.Length < 26)
                return string.Empty;

            return Regex.Replace(number, @"(\w{2})(\w{4})(\w{4})(\w{4})(\w{4})(\w{4})(\w{4})", "$1 $2 $3 $4 $5 $6 $7");
        }

        public static string RemoveWhiteSpaces(string clipboardString)
        {
            // Null gives an empty string here, while GetStringWithoutWhitespaces returns null
            // unchanged.
            return clipboardString is null
                ? string.Empty
                : Regex.Replace(clipboardString, @"\s+", string.Empty);
        }

        public static bool ValidateSixDigitCode(this string authCode)
        {
            if (string.IsNullOrEmpty(authCode))
                return false;

            var mobileRegex = new Regex(@"^\d{6}$", RegexOptions.IgnoreCase);
            return mobileRegex.Match(authCode).Success;
        }

        public static bool IsNumericalLessThanSixDigitsCodeOrEmpty(string authCode)
        {
            if (authCode is null)
                return false;

            // Null gives false and empty gives true; otherwise only 1 to 6 digits match.
            if (authCode is "")
                return true;

            var mobileRegex = new Regex(@"^\d{1,6}$", RegexOptions.IgnoreCase);
            return mobileRegex.Match(authCode).Success;
        }

        public static string GetStringWithoutWhitespaces(string number)
        {
            return !string.IsNullOrEmpty(number) ? Regex.Replace(number, @"\s+", "") : number;
        }

        public static (string first, string second) DivideStringInHalf(string text)
        {
            if (string.IsNullOrEmpty(text))
                return (string.Empty, string.Empty);

            // Rounding up puts the extra character of an odd length into the first half, so
            // "abcde" gives "abc" and "de".
            var halfLength = Math.Ceiling((decimal)text.Length / 2);
            var first = text.Substring(0, (int)halfLength);
            var second = text.Substring((int)halfLength, (int)(text.Length - halfLength));
            return (first, second);
        }

        public static string ExtractMsisdnFromPreformattedString(string productId)
        {
            // Removes every occurrence of the prefix, not only a leading one; null input throws.
            return productId.Replace("MSISDN:48", string.Empty);
        }
    }
}
