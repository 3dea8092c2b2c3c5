/*
 * String helpers for encoding, mapping, truncating and parsing text, including a
 * culture-independent decimal parse that GetPrettyMoney relies on.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.StringMapping;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class StringExtensions
    {
        private const string ZERO_VALUE_STRING = "0";
        private const string NULL_VALUE_STRING = "null";

        /// <summary>
        /// Only Base64 changes the input, encoding its UTF-8 bytes; any other algorithm returns the
        /// string unchanged.
        /// </summary>
        public static string Encode(this string baseString, EncodingAlgorithm encodingAlgorithm)
        {
            return encodingAlgorithm == EncodingAlgorithm.Base64
                ? Convert.ToBase64String(Encoding.UTF8.GetBytes(baseString))
                : baseString;
        }

        public static string WithValueIfEmpty(this string value, string defaultValue)
        {
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        public static string WithStringMapping(this string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            // A mapped string is produced by invoking its stored factory on every call; an
            // unmapped string comes back as given.
            return StringMappingCollection.MappableStrings.ContainsKey(value)
                ? StringMappingCollection.MappableStrings[value].Invoke()!
                : value;
        }

        public static string WithStringMapping(this CoreProductType value)
        {
            // An unmapped product type gives an empty string rather than the enum name.
            return StringMappingCollection.MappableProductType.ContainsKey(value) ? StringMappingCollection.MappableProductType[value].Invoke()! : string.Empty;
        }

        public static string WithMaxLength(this string value, int maxLength)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            // A string shorter than maxLength is returned whole, and "Hello" with 3 gives "Hel". A
            // negative maxLength makes Substring throw.
            return value.Substring(0, Math.Min(value.Length, maxLength));
        }

        public static string RemoveWhiteSpaces(this string value)
        {
            return Regex.Replace(value, @"\s+", string.Empty);
        }

        public static decimal ToDecimal(this string self)
        {
            if (string.IsNullOrEmpty(self))
            {
                return decimal.Zero;
            }

            // Commas become dots, so both "1,5" and "1.5" parse as 1.5 under the invariant
            // culture. A string with both, such as "1.234,5", becomes "1.234.5" and yields zero.
            if (self.Contains(","))
            {
                self = self.Replace(",", ".");
            }
            var isSuccess = decimal.TryParse(self, NumberStyles.Number, CultureInfo.InvariantCulture, out var result);

            return isSuccess ? result : decimal.Zero;
        }

        public static string MapNullAndEmptyValues(this string value, bool isZeroNullValue)
        {
            // Null, empty, "null" in any letter case, and "0" when isZeroNullValue is set all map
            // to null.
            return string.IsNullOrEmpty(value) || (isZeroNullValue && value == ZERO_VALUE_STRING) || value.ToLower() == NULL_VALUE_STRING ? null! : value;
        }

        public static string ReplaceNewLineWithSpace(this string value)
        {
            // Only the exact Environment.NewLine sequence is replaced; other line-break forms
            // stay.
            return value.Replace(Environment.NewLine, " ");
        }
    }
}
