/*
 * Negates a bound boolean, so a view property can follow the opposite of a view-model flag.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Core.Converters.Converters
{
    public class InvertedBooleanValueConverter : MvxValueConverter<bool, bool>
    {
        protected override bool Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value;
        }
    }
}
