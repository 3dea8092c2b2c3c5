/*
 * Shows a view only when the offer background is BackgroundAnimatedRight. Every other value
 * collapses it to Gone, so two background views can bind the same value without both showing.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.Views;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class OfferBackgroundTypeToRightAnimationVisibilityConverter : MvxValueConverter<OfferBackgroundType, ViewStates>
    {
        protected override ViewStates Convert(OfferBackgroundType value, Type targetType, object parameter, CultureInfo culture)
            => value == OfferBackgroundType.BackgroundAnimatedRight
                ? ViewStates.Visible
                : ViewStates.Gone;
    }
}
