/*
 * Renders an int as text, capped by an int limit passed as the binding parameter.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class MaxIntToTruncatedStringConverter : MvxValueConverter<int, string>
    {
        protected override string Convert(int value, Type targetType, object parameter,
            CultureInfo culture)
        {
            // With a limit of 99, 120 becomes "99+" and 99 stays "99". A null or non-int parameter
            // never caps the value.
            if (parameter is int n && value > n)
            {
                return $"{n}+";
            }

            return $"{value}";
        }
    }
}
