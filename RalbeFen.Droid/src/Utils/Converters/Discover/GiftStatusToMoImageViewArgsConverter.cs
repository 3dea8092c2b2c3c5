using RalbeFen.Core.Enums;
using RalbeFen.Droid.Controls.MoImageView;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class GiftStatusToMoImageViewArgsConverter : MvxValueConverter<GiftStatus, MoImageViewArgs>
    {
        /// <summary>
        /// NotSelected shows the logo on a blue circle and Activated the error icon on a red circle.
        /// Any other status passes only the green circle, as the first argument.
        /// </summary>
        protected override MoImageViewArgs Convert(GiftStatus value, Type targetType, object parameter, CultureInfo culture)
            => value switch
            {
                GiftStatus.NotSelected =>
                    new MoImageViewArgs(Resource.Drawable.splash_logo, Resource.Drawable.color_states_circle_blue, Resource.Attribute.mo_theme_color_background, 5, 5,4,4),
                GiftStatus.Activated => new MoImageViewArgs(Resource.Drawable.vector_error, Resource.Drawable.color_states_circle_red, 2130969895, 0,0, 0, 0),

                _ => new MoImageViewArgs(Resource.Drawable.color_states_circle_green, default, default, 0, 0, 0, 0)
            };
    }
}
