/*
 * Marker payment option for BlikOneClick, with no data of its own.
 */
namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public class BlikOneClick : IPaymentOption
{
    public BlikOneClick()
    {

    }
}
