/*
 * Turns a bound color string into an Android Color for text, falling back to the theme's
 * colorSurface color when the string is null or empty.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class HexStringToTextColorConverter : MvxValueConverter<string, Color>
    {
        protected override Color Convert(string? value, Type targetType, object? parameter, CultureInfo? culture)
        {
            // Color.ParseColor takes forms such as "#RRGGBB" or "#AARRGGBB", so "#FF0000" gives
            // opaque red; a non-empty but malformed string throws instead of using the fallback.
            return !string.IsNullOrEmpty(value) ? Color.ParseColor(value) : Android.App.Application.Context.GetThemeAttributeColor(Resource.Attribute.colorSurface); 
        }
    }
}
