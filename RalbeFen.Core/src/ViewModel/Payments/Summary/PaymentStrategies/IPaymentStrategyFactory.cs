/*
 * Picks a payment strategy for a method type and payment info. One-click blocking and
 * default-method use are optional flags, both false unless passed.
 */
using RalbeFen.Core.Model.Payment.PaymentMethod;

namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
    public interface IPaymentStrategyFactory
    {
        IPaymentStrategy CreateStrategy(
            PaymentMethodType methodType,
            PaymentMethodsInfo paymentInfo,
            bool isOneClickBlocked = false,
            bool useDefaultMethod = false);
    }
}
