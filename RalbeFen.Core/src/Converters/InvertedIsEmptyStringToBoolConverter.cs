/*
 * Binding converter that yields true when a string has text. Null and empty both give false, the
 * reverse of IsEmptyStringToBoolConverter.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Core.Converters
{
    public class InvertedIsEmptyStringToBoolConverter : MvxValueConverter<string, bool>
    {
        protected override bool Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(value);
        }
    }
}
