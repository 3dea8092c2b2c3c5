/*
 * Sets an icon view to Gone when its IconType is None, so an absent icon takes no space, and shows
 * it for every other value.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class IconTypeToVisibilityConverter : MvxValueConverter<IconType, Android.Views.ViewStates>
    {
        protected override Android.Views.ViewStates Convert(IconType value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == IconType.None ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
        }
    }
}
