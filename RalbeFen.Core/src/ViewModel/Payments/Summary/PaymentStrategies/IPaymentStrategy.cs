/*
 * One payment method implementation: it reports its method type and pays asynchronously with the
 * payment details and the calling view model.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Payments.Summary.PaymentStrategies
{
    public interface IPaymentStrategy
    {
        PaymentMethodType MethodType { get; }
        Task Pay(PaymentDetails paymentDetails, BaseViewModel viewModel);
    }
}
