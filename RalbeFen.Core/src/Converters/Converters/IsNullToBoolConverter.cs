/*
 * Returns a boxed true for a null bound value, and false for any non-null value, including zero or
 * an empty string.
 */
using System;
using System.Globalization;

using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class IsNullToBoolConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null;
        }
    }
}
