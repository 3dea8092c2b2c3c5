/*
 * Gives true only for a nullable int that holds zero. Null and every non-zero number give false.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class IsZeroToBoolConverter : MvxValueConverter<int?, bool>
    {
        protected override bool Convert(int? value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.HasValue && value == 0;
        }
    }
}
