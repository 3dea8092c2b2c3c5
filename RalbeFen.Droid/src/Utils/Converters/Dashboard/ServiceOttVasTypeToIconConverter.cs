/*
 * Picks the icon for an OTT VAS type.
 */
using RalbeFen.Core.Model.Vases.Ott;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class ServiceOttVasTypeToIconConverter : MvxValueConverter<OttVasType, int>
    {
        protected override int Convert(OttVasType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only NetflixVas gets its own drawable. Every other value falls back to ic_toros_tv.
            var resourceId = value switch
            {
                OttVasType.NetflixVas => Resource.Drawable.ic_netflix,
                _ => Resource.Drawable.ic_toros_tv,
            };

            return resourceId;
        }
    }
}
