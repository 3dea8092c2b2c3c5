/*
 * Picks a tint color for a payment method from its Type. Sms and Billing get colorPrimary, and
 * ApplePay and Paypal get colorSecondaryContainer. BankCard is decided by the card issuer through
 * GetCorrectColor. Any other type throws ArgumentOutOfRangeException.
 */
using System;
using System.Globalization;
using Android.App;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class PaymentMethodToTintColorConverter : MvxValueConverter<PaymentMethod, Android.Graphics.Color>
    {
        protected override Android.Graphics.Color Convert(PaymentMethod value, Type targetType, object? parameter, CultureInfo? culture)
        {
            switch (value.Type)
            {
                case PaymentMethodType.Sms:
                case PaymentMethodType.Billing:
                    return Application.Context.GetThemeAttributeColor(Resource.Attribute.colorPrimary);
                case PaymentMethodType.BankCard:
                    // BankCardDetails may be null; the null-conditional then passes a null issuer,
                    // which GetCorrectColor treats like an unknown issuer.
                    return GetCorrectColor(value.BankCardDetails?.Issuer);
                case PaymentMethodType.ApplePay:
                case PaymentMethodType.Paypal:
                    return Application.Context.GetThemeAttributeColor(Resource.Attribute.colorSecondaryContainer);
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }

        private static Android.Graphics.Color GetCorrectColor(string? issuer)
        {
            // ToUpper makes the match case-insensitive, so "Visa" matches "VISA". A null issuer
            // matches no case and falls through to colorPrimary.
            switch (issuer?.ToUpper())
            {
                case "MASTERCARD":
                case "VISA":
                    return Application.Context.GetThemeAttributeColor(Resource.Attribute.colorSecondaryContainer);
            }
            return Application.Context.GetThemeAttributeColor(Resource.Attribute.colorPrimary);
        }
    }
}
