/*
 * Marker payment option for Blik, with no data of its own.
 */
namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public class Blik : IPaymentOption
{
    public Blik()
    {

    }
}
