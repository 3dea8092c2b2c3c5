/*
 * Contract that builds a core PaymentProduct from any IPaymentProduct implementation.
 */
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Payment;

namespace RalbeFen.Core.Sources.Payment.Factory
{
    public interface IPaymentProductFactory
    {
        PaymentProduct Create(IPaymentProduct product);
    }
}
