/*
 * Maps a ServiceType to its drawable resource id. A subclass overrides this mapping for empty
 * states.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class ServiceTypeToIconValueConverter : MvxValueConverter<ServiceType, int>
    {
        protected override int Convert(ServiceType value, Type targetType, object parameter, CultureInfo culture)
        {
            // UserSms and UserMms share ic_sms, and ContractDetails and UserUsedBalance share
            // ic_device_with_added_gb. Any unlisted value gets ic_profile_image instead of
            // throwing.
            var drawableResourceId = value switch
            {
                ServiceType.UserGb => Resource.Drawable.ic_gb,
                ServiceType.UserMinutes => Resource.Drawable.ic_minutes,
                ServiceType.UserOtt => Resource.Drawable.ic_toros_tv,
                ServiceType.UserSms => Resource.Drawable.ic_sms,
                ServiceType.UserMms => Resource.Drawable.ic_sms,
                ServiceType.ContractDetails => Resource.Drawable.ic_device_with_added_gb,
                ServiceType.UserTelvonexFriends => Resource.Drawable.ic_telvonex_friends,
                ServiceType.UserRingtones => Resource.Drawable.ic_ring_tones,
                ServiceType.UserUsedBalance => Resource.Drawable.ic_device_with_added_gb,
                _ => Resource.Drawable.ic_profile_image,
            };

            return drawableResourceId;
        }
    }
}
