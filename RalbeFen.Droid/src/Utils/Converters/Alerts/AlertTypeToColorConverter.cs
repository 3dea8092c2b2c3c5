/*
 * Converts an AlertIcon into a colour read from a theme attribute on the application context.
 * Several icons share a colour, and unlisted values get the accent colour.
 */
using Android.App;
using Android.Graphics;
using RalbeFen.Core.Enums;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Alerts
{
    public class AlertTypeToColorConverter : MvxValueConverter<AlertIcon, Color>
    {
        protected override Color Convert(AlertIcon value, Type targetType, object parameter, CultureInfo culture)
        {
            var context = Application.Context;

            // Info and Exclamation share blue. The error-like values and Offer share text_hint.
            // Any value not listed, rather than throwing, gets accent.
            return value switch
            {
                AlertIcon.Info or AlertIcon.Exclamation => context.GetThemeAttributeColor(Resource.Attribute.blue),
                AlertIcon.Success => context.GetThemeAttributeColor(Resource.Attribute.positive),
                AlertIcon.Warning => context.GetThemeAttributeColor(Resource.Attribute.gb_color),
                AlertIcon.Error or AlertIcon.NoInternetConnection or AlertIcon.DefaultError or AlertIcon.MissingAuth or AlertIcon.Offer
                    => context.GetThemeAttributeColor(Resource.Attribute.text_hint),
                _ => context.GetThemeAttributeColor(Resource.Attribute.accent),
            };
        }
    }
}
