/*
 * MvvmCross value converter that turns a bound value into true when it is null, otherwise false.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using MvvmCross.UI;

namespace RalbeFen.Core.Converters
{
    public class IsNullToBoolConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value==null;
        }
    }
}
