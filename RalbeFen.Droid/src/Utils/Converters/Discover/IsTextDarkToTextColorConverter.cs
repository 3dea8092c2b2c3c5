/*
 * Maps a boolean to a text color from the application theme: true gives the primary text color and
 * false gives the plain background color, the same attribute the card converter uses for true.
 */
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.App;
using Android.Graphics;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class IsTextDarkToTextColorConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
            => Application.Context.GetThemeAttributeColor(value
                ? Resource.Attribute.mo_theme_color_primary_text
                : Resource.Attribute.mo_theme_color_background);
    }
}
