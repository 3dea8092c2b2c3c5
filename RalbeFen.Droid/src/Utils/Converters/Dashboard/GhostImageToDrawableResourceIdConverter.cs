/*
 * Maps a GhostImage value to the drawable resource id shown for it.
 */
using RalbeFen.Core.Model.RemoteAction;
using MvvmCross.Converters;
using System;
using System.Globalization;
using GhostImage = RalbeFen.Core.Model.RemoteAction.GhostImage;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class GhostImageToDrawableResourceIdConverter : MvxValueConverter<GhostImage, int>
    {
        protected override int Convert(GhostImage value, Type targetType, object parameter, CultureInfo culture)
        {
            // Error, None and any unlisted value all resolve to the same
            // ic_out_of_credit_no_internet_ghost drawable. Each of the other five listed values
            // has its own drawable.
            var drawableResourceId = value switch
            {
                GhostImage.Error => Resource.Drawable.ic_out_of_credit_no_internet_ghost,
                GhostImage.OutOfMb => Resource.Drawable.get_empty_station,
                GhostImage.Ribbon => Resource.Drawable.ic_new_ghost,
                GhostImage.Globe => Resource.Drawable.ghost_kitting_lnw,
                GhostImage.Meerkat => Resource.Drawable.Logo_ghost,
                GhostImage.Wink => Resource.Drawable.logo_wink_select,
                GhostImage.None => Resource.Drawable.ic_out_of_credit_no_internet_ghost,
                _ => Resource.Drawable.ic_out_of_credit_no_internet_ghost
            };
            // The result is always a valid drawable id, because the discard arm means no value
            // throws.
            return drawableResourceId;
        }
    }
}
