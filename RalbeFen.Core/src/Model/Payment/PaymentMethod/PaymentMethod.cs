/*
 * Payment method with an id, a type and card details, all settable only at initialization.
 */
namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public class PaymentMethod
{
    public string Id { get; init; }
    public PaymentMethodType Type { get; init; }
    public BankCardOneClick BankCardDetails { get; init; }
}
