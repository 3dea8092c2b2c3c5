/*
 * An MvvmCross value converter that turns a GhostIllustrationType into a drawable resource id for
 * binding. Three named types each get their own illustration, and every other value shares one
 * fallback drawable.
 */
using System;
using Android.Graphics.Drawables;
using RalbeFen.Core.Model.RemoteAction;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class GhostIllustrationTypeToDrawableIdConverter : MvxValueConverter<GhostIllustrationType, int>
    {
        protected override int Convert(GhostIllustrationType value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            int drawableId;

            switch (value)
            {
                case GhostIllustrationType.MarketplaceAd:
                    drawableId = Resource.Drawable.ADD_Illu_Ad;
                    break;
                case GhostIllustrationType.ThirdPartyAd:
                    drawableId = Resource.Drawable.ADD_Illu_Cross_Sell;
                    break;
                case GhostIllustrationType.YSDS:
                    drawableId = Resource.Drawable.ADD_Illu_Package_Empty;
                    break;
                // The default branch catches every enum value not listed above. A newly added
                // member therefore shows this illustration rather than failing to compile or
                // throwing.
                default:
                    drawableId = Resource.Drawable.ADD_Illu_YMIN_CTL;
                    break;
            }

            return drawableId;
        }
    }
}
