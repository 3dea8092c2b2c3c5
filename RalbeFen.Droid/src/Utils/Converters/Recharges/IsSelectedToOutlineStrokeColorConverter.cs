/*
 * Chooses an outline stroke color from the application theme: the primary color when selected, and
 * the mo_theme_color_primary_div_divider attribute when not.
 */
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.App;
using Android.Graphics;

namespace RalbeFen.Droid.Utils.Converters.Recharges
{
    public class IsSelectedToOutlineStrokeColorConverter : MvxValueConverter<bool, Color>
    { 
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            // The condition is negated, so the unselected case is written first.
            return !value
                ? Application.Context.GetThemeAttributeColor(Resource.Attribute.mo_theme_color_primary_div_divider)
                : Application.Context.GetThemeAttributeColor(Resource.Attribute.mo_theme_color_primary);
        }

    }
}
