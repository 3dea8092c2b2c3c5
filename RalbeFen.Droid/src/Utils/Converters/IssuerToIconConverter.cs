/*
 * Builds a drawable name from a card issuer string by putting "payment_" before the logo name
 * picked by PaymentMethodToIconConverter; e.g. "visa" gives "payment_visa".
 */
using System;
using System.Globalization;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters
{
    public class IssuerToIconConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var iconName = "payment_";
            iconName += PaymentMethodToIconConverter.SetBankCardOneClickLogo(value);

            return iconName;
        }
    }
}
