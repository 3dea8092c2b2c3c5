/*
 * Gives true for a null or empty string. Whitespace-only text counts as having content and gives
 * false.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class IsEmptyStringToBoolConverter : MvxValueConverter<string, bool>
    {
        protected override bool Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
