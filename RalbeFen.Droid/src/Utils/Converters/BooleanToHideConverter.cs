/*
 * Maps a bound boolean to an Android view state: true shows the view, and false makes it
 * Invisible, so it still keeps its layout space.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class BooleanToHideConverter : MvxValueConverter<bool, Android.Views.ViewStates>
    {
        protected override Android.Views.ViewStates Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            return value ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
        }
    }
}
