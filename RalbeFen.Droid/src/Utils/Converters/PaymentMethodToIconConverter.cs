/*
 * Derives a drawable name for a payment method by adding a suffix chosen from its type to the
 * "payment_" prefix. One-click card methods get a brand logo chosen from the card issuer by the
 * public static helper, which IssuerToIconConverter also calls, so both converters name card logos
 * the same way.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class PaymentMethodToIconConverter : MvxValueConverter<PaymentMethod, string>
    {
        protected override string Convert(PaymentMethod value, Type targetType, object parameter, CultureInfo culture)
        {
            // The result is a drawable name; None leaves only the bare "payment_" prefix.
            var iconName = "payment_";

            // A null payment method throws here, so the binding must always supply one.
            switch (value.Type)
            {
                case PaymentMethodType.PayByLink:
                    iconName += "bank_transfer";
                    break;
                case PaymentMethodType.BankCard:
                    iconName += "card";
                    break;
                case PaymentMethodType.BankCardOneClick:
                    // Missing card details pass a null issuer, which the helper turns into the
                    // generic card logo.
                    iconName += SetBankCardOneClickLogo(value.BankCardDetails?.Issuer);
                    break;
                case PaymentMethodType.Blik:
                case PaymentMethodType.BlikOneClick:
                    iconName += "blik";
                    break;
                case PaymentMethodType.None:
                    break;
                default:
                    // An enum value not listed above throws instead of yielding a guessed icon, so
                    // each new type needs its own case here.
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }

            return iconName;
        }

        public static string SetBankCardOneClickLogo(string issuer)
        {
            // Matching ignores case by upper-casing first, and null or an unknown issuer gives
            // "card"; e.g. "Visa" becomes "VISA", then "visa".
            return issuer?.ToUpper() switch
            {
                "MASTERCARD" => "mastercard",
                "VISA" => "visa",
                _ => "card"
            };
        }
    }
}
