/*
 * Shows a view only for the BackgroundFireworkConfettiAnimated offer background. Any other
 * background type gives Gone, so the view takes no layout space.
 */
using RalbeFen.Core.Enums;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.Views;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class OfferBackgroundFireworkConfettiAnimatedVisibilityConverter : MvxValueConverter<OfferBackgroundType, ViewStates>
    {
        protected override ViewStates Convert(OfferBackgroundType value, Type targetType, object parameter, CultureInfo culture)
            => value == OfferBackgroundType.BackgroundFireworkConfettiAnimated
                ? ViewStates.Visible
                : ViewStates.Gone;
    }
}
