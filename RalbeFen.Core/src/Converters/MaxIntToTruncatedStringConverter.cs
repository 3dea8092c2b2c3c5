/*
 * Binding converter that caps a displayed number, taking the limit from an int converter
 * parameter.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Core.Converters
{
    public class MaxIntToTruncatedStringConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            // With parameter 99, 150 becomes "99+" and 99 stays "99". A missing or non-int
            // parameter leaves the value untouched.
            if (parameter is int maxValue)
            {
                if (value > maxValue)
                {
                    return $"{maxValue}+";
                }
            }

            return $"{value}";
        }
    }
}
