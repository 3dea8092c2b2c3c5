/*
 * Shows a view only when its bound text is non-empty. Null or empty text gives Gone, so the view
 * takes no layout space.
 */
using MvvmCross.Converters;
using System;
using Android.Views;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters
{
    public class StringContentToVisibilityConverter : MvxValueConverter<string, ViewStates>
    {
        protected override ViewStates Convert(string value, Type targetType, object parameter, CultureInfo culture)
            => string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
    }
}
