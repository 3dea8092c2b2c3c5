/*
 * Payment method kinds. None sits mid-list, so the default value is the first member, not None.
 */
namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public enum PaymentMethodType
{
    Blik,
    BlikOneClick,
    PayByLink,
    BankCard,
    BankCardOneClick,
    None,
    AddNew,
    ApplePay,
    Billing,
    Paypal,
    Sms
}
