/*
 * Shows a view only when the offer background is BackgroundAnimatedFullWidth. Every other
 * background type collapses it to Gone, so it takes no layout space.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.Views;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class OfferBackgroundTypeToFullWidthAnimationVisibilityConverter : MvxValueConverter<OfferBackgroundType, ViewStates>
    {
        protected override ViewStates Convert(OfferBackgroundType value, Type targetType, object parameter, CultureInfo culture)
            => value == OfferBackgroundType.BackgroundAnimatedFullWidth ? ViewStates.Visible : ViewStates.Gone;
    }
}
