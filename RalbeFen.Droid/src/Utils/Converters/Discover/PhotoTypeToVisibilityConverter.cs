/*
 * Shows a view when the bound photo type matches the parameter, which must be exactly "Product" or
 * "General"; any other parameter hides it.
 */
using System;
using System.Globalization;
using Android.Views;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class PhotoTypeToVisibilityConverter : MvxValueConverter<OfferPhotoType, ViewStates>
    {
        protected override ViewStates Convert(OfferPhotoType value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be a string or null; null and other strings, including a
            // different letter case, reach the default and give Gone.
            switch ((string)parameter)
            {
                case "Product":
                    return value == OfferPhotoType.Product ? ViewStates.Visible : ViewStates.Gone;
                case "General":
                    return value == OfferPhotoType.General ? ViewStates.Visible : ViewStates.Gone;
                default:
                    return ViewStates.Gone;
            }
        }
    }
}
