/*
 * Binding converter that yields true for a null or empty string. Whitespace-only text counts as
 * non-empty and gives false.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Core.Converters
{
    public class IsEmptyStringToBoolConverter : MvxValueConverter<string, bool>
    {
        protected override bool Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
