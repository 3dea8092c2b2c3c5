namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
    /// <summary>
    /// The strategy registered for one payment method class, so it can be resolved by that class.
    /// </summary>
    public interface IPaymentStrategy<TPaymentMethod> : IPaymentStrategy
    {
    }
}
