/*
 * Hides the offer icon view for NoIcon, MojeId and Netflix and shows it for every other icon type.
 */
using System;
using System.Globalization;
using Android.Views;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class OfferIconTypeToVisibilityConverter : MvxValueConverter<OfferIconTypes, ViewStates>
    {
        protected override ViewStates Convert(OfferIconTypes value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                // MojeId and Netflix still have names in OfferIconTypeToIconConverter; this list,
                // not that one, decides whether they appear.
                case OfferIconTypes.NoIcon:
                case OfferIconTypes.MojeId:
                case OfferIconTypes.Netflix:
                    return ViewStates.Gone;
            }

            return ViewStates.Visible;
        }
    }
}
