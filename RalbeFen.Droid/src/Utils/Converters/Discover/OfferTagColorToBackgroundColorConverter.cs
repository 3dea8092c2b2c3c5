/*
 * Chooses an offer tag's background colour: colorPrimary for ColourType.Primary and
 * colorOnSecondary for any other colour type, each read through the application context.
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
    public class OfferTagColorToBackgroundColorConverter : MvxValueConverter<ColourType, DroidColor>
    {
        protected override DroidColor Convert(ColourType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Pairs with OfferTagColorToTextColorConverter, which gives colorOnPrimary text on the
            // Primary background and colorOnPrimaryPale otherwise.
            return value == ColourType.Primary
                ? Android.App.Application.Context.GetThemeAttributeColor(Resource.Attribute.colorPrimary)
                : Android.App.Application.Context.GetThemeAttributeColor(Resource.Attribute.colorOnSecondary);
        }
    }
}
