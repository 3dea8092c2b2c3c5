/*
 * Contract that builds a PaymentRequest from PaymentDetails plus a confirmation email string.
 */
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Payment;

namespace RalbeFen.Core.Sources.Payment.Factory
{
    public interface IPaymentRequestFactory
    {
        PaymentRequest CreateRequest(PaymentDetails paymentDetails, string confirmationEmail);
    }
}
