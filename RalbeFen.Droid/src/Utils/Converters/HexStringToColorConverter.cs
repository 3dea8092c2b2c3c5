/*
 * Parses a bound color string such as "#FF0000" into an Android Color through Color.ParseColor,
 * which throws on text it cannot parse.
 */
using System;
using System.Globalization;
using Android.Graphics;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class HexStringToColorConverter : MvxValueConverter<string, Color>
    {
        protected override Color Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return Color.ParseColor(value);
        }
    }
}
