/*
 * Chooses an offer tag's text colour: colorOnPrimary for ColourType.Primary and colorOnPrimaryPale
 * for any other colour type.
 */
using System;
using System.Globalization;
using Android.Graphics;
using RalbeFen.Core.Enums;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using DroidColor = Android.Graphics.Color;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class OfferTagColorToTextColorConverter : MvxValueConverter<ColourType, DroidColor>
    {
        protected override DroidColor Convert(ColourType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only Primary is tested, so a new ColourType member gets colorOnPrimaryPale text here
            // and colorOnSecondary background in the paired converter.
            return value == ColourType.Primary
                ? Android.App.Application.Context.GetThemeAttributeColor(Resource.Attribute.colorOnPrimary)
                : Android.App.Application.Context.GetThemeAttributeColor(Resource.Attribute.colorOnPrimaryPale);
        }
    }
}
