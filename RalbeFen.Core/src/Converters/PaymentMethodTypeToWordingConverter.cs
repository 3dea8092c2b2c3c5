/*
 * Maps a payment method type to its page title from Wording for display through bindings. The two
 * key-holder types share the debit card title, and the two BLIK types share one title.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Resources;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Core.Converters
{
    public class PaymentMethodTypeToWordingConverter : MvxValueConverter<PaymentMethodType, string>
    {
        protected override string Convert(PaymentMethodType value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case PaymentMethodType.TransferStatic:
                    return Wording.PAGE_PAYMENT_CHANGE_METHOD_BANK_TRANSFER_TITLE;
                case PaymentMethodType.KeyHolder:
                case PaymentMethodType.KeyHolderBusiness:
                    return Wording.PAGE_PAYMENT_CHANGE_METHOD_DEBIT_CARD_TITLE;
                case PaymentMethodType.BLIK:
                case PaymentMethodType.BLIK_K:
                    return Wording.PAGE_PAYMENT_CHANGE_METHOD_BLIK_TITLE;
                // IKO24 has no title. Like any unlisted value, it throws
                // ArgumentOutOfRangeException, so binding an IKO24 value here raises an exception.
                case PaymentMethodType.IKO24:
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }
    }
}
