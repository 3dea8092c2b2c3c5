/*
 * Marker payment option for PayByLink, with no data of its own.
 */
namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public class PayByLink : IPaymentOption
{
    public PayByLink()
    {
    }
}
