/*
 * Shows a view only while the bound string is null or empty and sets it to Gone once it has
 * content. A whitespace-only string counts as content.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class InverseStringContentToVisibilityConverter : MvxValueConverter<string, Android.Views.ViewStates>
    {
        protected override Android.Views.ViewStates Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrEmpty(value) ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
        }
    }
}
