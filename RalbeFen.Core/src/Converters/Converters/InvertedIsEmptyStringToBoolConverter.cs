/*
 * Gives true when a bound string has content. Null and the empty string give false, while
 * whitespace-only text gives true.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class InvertedIsEmptyStringToBoolConverter : MvxValueConverter<string, bool>
    {
        protected override bool Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(value);
        }
    }
}
