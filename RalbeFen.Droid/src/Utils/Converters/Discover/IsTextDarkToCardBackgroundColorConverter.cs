/*
 * Maps a boolean to a card background color from the application theme: true gives the plain
 * background color and false gives the mo_theme_color_background_depth_plus_1 attribute's color.
 */
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.App;
using Android.Graphics;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class IsTextDarkToCardBackgroundColorConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
            => Application.Context.GetThemeAttributeColor(value
                ? Resource.Attribute.mo_theme_color_background
                : Resource.Attribute.mo_theme_color_background_depth_plus_1);
    }
}
