/*
 * Shows a view whenever the bound value of any type is non-null, and sets it to Gone when the
 * value is null.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class IsNullToVisibilityConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
        }
    }
}
