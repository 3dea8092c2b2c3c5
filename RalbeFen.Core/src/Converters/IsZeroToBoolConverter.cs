/*
 * Binding converter for a nullable int that yields true only for an actual zero. Null gives false,
 * as does every nonzero value.
 */
using RalbeFen.Core.Utils.Extensions;
using MvvmCross.Binding.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Core.Converters
{
    public class IsZeroToBoolConverter : MvxValueConverter<int?, bool>
    {
        protected override bool Convert(int? value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.HasValue && value == 0;
        }
    }
}
