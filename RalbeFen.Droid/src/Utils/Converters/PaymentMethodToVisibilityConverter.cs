/*
 * Maps a payment method type to an Android view state for MvvmCross bindings, returning Gone for
 * None and Visible for every other value, including any type the icon converter would reject.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class PaymentMethodToVisibilityConverter : MvxValueConverter<PaymentMethodType, Android.Views.ViewStates>
    {
        protected override Android.Views.ViewStates Convert(PaymentMethodType value, Type targetType, object parameter, CultureInfo culture)
        {
            Android.Views.ViewStates visibility;
            // Only None is hidden, with Gone; the icon converter likewise adds no suffix for
            // None.
            if (value == PaymentMethodType.None)
            {
                // Gone also frees the view's layout space, unlike Invisible.
                visibility = Android.Views.ViewStates.Gone;
            }
            else
            {
                visibility = Android.Views.ViewStates.Visible;
            }

            return visibility;
        }
    }
}
