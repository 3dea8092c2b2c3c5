/*
 * Converts an AlertImageType into a resource id read from a theme attribute through the
 * GetThemeAttributeResourceId extension on the application context. The image therefore follows
 * the theme's attribute values.
 */
using Android.App;
using RalbeFen.Core.Enums;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Alerts
{
    public class AlertImageToImageIdConverter : MvxValueConverter<AlertImageType, int>
    {
        protected override int Convert(AlertImageType value, Type targetType, object parameter, CultureInfo culture)
        {
            // The application context is used, so the lookup does not depend on any particular
            // activity.
            var context = Application.Context;

            // Only the five listed members are mapped. Any other value throws
            // ArgumentOutOfRangeException instead of falling back to a default image.
            return value switch
            {
                AlertImageType.Offer => context.GetThemeAttributeResourceId(Resource.Attribute.offer),
                AlertImageType.Ad => context.GetThemeAttributeResourceId(Resource.Attribute.ad),
                AlertImageType.IncomingCall => context.GetThemeAttributeResourceId(Resource.Attribute.incoming_call),
                AlertImageType.Airtime => context.GetThemeAttributeResourceId(Resource.Attribute.airtime),
                AlertImageType.BarringAllow => context.GetThemeAttributeResourceId(Resource.Attribute.barring_allow),
                _ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
            };
        }
    }
}
