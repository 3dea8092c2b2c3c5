/*
 * Marker payment option for a bank card, with no data of its own.
 */
namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public class BankCard : IPaymentOption
{
    public BankCard()
    {

    }
}
