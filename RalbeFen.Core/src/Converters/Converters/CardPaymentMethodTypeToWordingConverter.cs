/*
 * Chooses the label text for a card payment method type. BankCard and BankCardOneClick each get
 * different wording.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.Resources;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class CardPaymentMethodTypeToWordingConverter : MvxValueConverter<PaymentMethodType, string>
    {
        protected override string Convert(PaymentMethodType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other PaymentMethodType throws ArgumentOutOfRangeException, so bindings must
            // only feed this converter those two card types.
            return value switch
            {
                PaymentMethodType.BankCard => Wording.PAGE_BANK_CARD_LIST_ADD_ANOTHER_CARD,
                PaymentMethodType.BankCardOneClick => Wording.PAGE_PAYMENT_CHANGE_METHOD_DEBIT_CARD_TITLE,
                _ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
            };
        }
    }
}
