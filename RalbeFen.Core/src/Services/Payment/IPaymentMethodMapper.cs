/*
 * Maps the API-layer PaymentMethodsInfo to the Core type of the same name imported above.
 */
using RalbeFen.Core.Model.Payment.PaymentMethod;

namespace RalbeFen.Core.Services.Payment;

public interface IPaymentMethodMapper
{
    PaymentMethodsInfo Map(RalbeFen.Api.Online.Model.Payments.PaymentMethodsInfo paymentMethodsInfo);
}
