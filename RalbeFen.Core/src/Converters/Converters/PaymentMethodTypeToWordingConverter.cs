/*
 * Maps payment method types to their title wording. Card and one-click card share one title, and
 * BLIK and one-click BLIK share another.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Resources;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class PaymentMethodTypeToWordingConverter : MvxValueConverter<PaymentMethodType, string>
    {
        protected override string Convert(PaymentMethodType value, Type targetType, object parameter, CultureInfo culture)
        {
            // None has its own wording rather than throwing. Only values outside the listed arms
            // raise ArgumentOutOfRangeException, for example an undefined integer cast to
            // PaymentMethodType.
            return value switch
            {
                PaymentMethodType.PayByLink => Wording.PAGE_PAYMENT_CHANGE_METHOD_BANK_TRANSFER_TITLE,
                PaymentMethodType.BankCard => Wording.PAGE_PAYMENT_CHANGE_METHOD_DEBIT_CARD_TITLE,
                PaymentMethodType.BankCardOneClick => Wording.PAGE_PAYMENT_CHANGE_METHOD_DEBIT_CARD_TITLE,
                PaymentMethodType.Blik => Wording.PAGE_PAYMENT_CHANGE_METHOD_BLIK_TITLE,
                PaymentMethodType.BlikOneClick => Wording.PAGE_PAYMENT_CHANGE_METHOD_BLIK_TITLE,
                PaymentMethodType.None => Wording.PAGE_RECHARGES_METHOD_NONE,
                _ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
            };
        }
    }
}
