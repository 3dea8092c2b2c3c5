/*
 * Shows a view only while the bound value of any type is null, and sets it to Gone once a non-null
 * value arrives.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class InverseIsNullToVisibilityConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
        }
    }
}
