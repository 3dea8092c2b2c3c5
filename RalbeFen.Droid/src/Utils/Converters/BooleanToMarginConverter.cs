/*
 * Turns a bound boolean into a margin: true yields the binding parameter, false yields zero.
 */
using System;
using System.Globalization;
using Android.Views;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class BooleanToMarginConverter : MvxValueConverter<bool, int>
    {
        protected override int Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be a boxed int; a null or differently typed parameter throws on
            // this cast.
            return value ? (int) parameter : 0;
        }
    }
}
