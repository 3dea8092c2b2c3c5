/*
 * Compares the bound value with the binding parameter using value.Equals, and returns true only
 * when Equals reports a match.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class IsEqualToDefaultToBoolConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.Equals(parameter);
        }
    }
}
