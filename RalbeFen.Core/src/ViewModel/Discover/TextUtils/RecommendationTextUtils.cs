/*
 * Helpers that turn a named value of an AI recommendation into text and normalize numeric text.
 * Each Try method reports success and writes its result through the ref argument.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Model.TelvilinDocument;

namespace RalbeFen.Core.ViewModel.Discover.TextUtils
{
    public static class RecommendationTextUtils
    {
        private const string TWO_DIGITS_WITHOUT_TRAILING_ZEROS_FORMAT = "0.##";
        
        public static bool TryGetValueFromAttributes(string attributeName, AiRecommendation aiRecommendation, ref string value)
        {
            if (aiRecommendation.Attributes == null)
            {
                return false;
            }
            
            var hasAttribute = aiRecommendation.Attributes.TryGetValue(attributeName, out var attributeValue);

            if (hasAttribute)
            {
                value = attributeValue.ToString();
            }

            return hasAttribute;
        }

        public static bool TryGetValueFromProperty(string attributeName, object objectToProcess, ref string value)
        {
            // Only the first letter is upper-cased, so "price" looks up the property Price. A
            // missing property or a null value sets value to null and returns false.
            var capitalized = $"{char.ToUpperInvariant(attributeName[0])}{attributeName.Substring(1)}";
            value = objectToProcess.GetType().GetProperty(capitalized)?.GetValue(objectToProcess, null)?.ToString();
            return value != null;
        }

        public static bool TryParseToDecimalAndFormat(ref string value)
        {
            var decimalStyle = NumberStyles.Any;
            var cultureInfo = CultureInfo.GetCultureInfo("en-US");

            // Parsing uses en-US with NumberStyles.Any, so "1,234.567" reads as 1234.567.
            // Formatting with "0.##" in the current culture then gives 1234.57. Text that does not
            // parse is left unchanged.
            var isSuccess = decimal.TryParse(value, decimalStyle, cultureInfo, out var parsedDecimal);
            if (!isSuccess)
            {
                return false;
            }

            value = parsedDecimal.ToString(TWO_DIGITS_WITHOUT_TRAILING_ZEROS_FORMAT);
            return true;
        }
    }
}
