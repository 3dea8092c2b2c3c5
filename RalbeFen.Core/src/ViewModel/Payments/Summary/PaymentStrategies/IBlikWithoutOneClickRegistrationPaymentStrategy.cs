/*
 * Adds no members to IPaymentStrategy; only the type itself differs.
 */
namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
    public interface IBlikWithoutOneClickRegistrationPaymentStrategy : IPaymentStrategy
    {
    }
}
