/*
 * Maps a selection flag to a tint color looked up in the application theme: the primary color when
 * selected, the divider color when not.
 */
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.App;
using Android.Graphics;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class IsSelectedToTintColorConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture) => Application.Context.GetThemeAttributeColor(value
            ? Resource.Attribute.mo_theme_color_primary
            : Resource.Attribute.mo_theme_color_divider);
    }
}
