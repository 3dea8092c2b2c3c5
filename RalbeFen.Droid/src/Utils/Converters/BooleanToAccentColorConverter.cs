/*
 * Turns a bound boolean into a color for MvvmCross bindings. True yields the theme's
 * colorControlActivated color and false yields its colorSurface color.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class BooleanToAccentColorConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object? parameter, CultureInfo? culture)
        {
            // Both colors are looked up through the application context on each call rather than
            // being cached in the converter.
            return value ? Android.App.Application.Context.GetThemeAttributeColor(Resource.Attribute.colorControlActivated) : Android.App.Application.Context.GetThemeAttributeColor(Resource.Attribute.colorSurface);
        }
    }
}
