/*
 * Maps an offer icon type to a view visibility for MvvmCross bindings. Text and Rectangle icons
 * show the view, and every other icon type collapses it to Gone.
 */
using System;
using System.Globalization;
using Android.Views;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class InverseOfferIconTypeToVisibilityConverter : MvxValueConverter<OfferIconTypes, ViewStates>
    {
        protected override ViewStates Convert(OfferIconTypes value, Type targetType, object parameter, CultureInfo culture)
            => value switch
            {
                OfferIconTypes.Text or OfferIconTypes.Rectangle => ViewStates.Visible,
                _ => ViewStates.Gone,
            };
    }
}
