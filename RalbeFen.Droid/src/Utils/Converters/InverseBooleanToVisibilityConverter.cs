/*
 * Maps a bound boolean in reverse: false shows the view, and true sets it to Gone, so it takes no
 * layout space.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class InverseBooleanToVisibilityConverter : MvxValueConverter<bool, Android.Views.ViewStates>
    {
        protected override Android.Views.ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return !value ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
        }
    }
}
