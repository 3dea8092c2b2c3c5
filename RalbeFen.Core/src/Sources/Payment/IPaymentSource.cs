/*
 * Contract for payments: reading payment methods and recharge limits, making a payment, and
 * checking or deactivating a payment by its id.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Payment
{
    public interface IPaymentSource
    {
        /// <summary>
        /// DataStrategy is required here, has no default and comes before the view model.
        /// </summary>
        Task<PaymentMethodsInfo> GetPaymentMethodsInfo(DataStrategy dataStrategy, BaseViewModel actualViewModel);

        /// <summary>
        /// Returns the same PaymentResponse type as GetPaymentStatus, which looks a payment up
        /// again by its paymentId.
        /// </summary>
        Task<PaymentResponse> MakePayment(PaymentDetails paymentDetails, BaseViewModel actualViewModel);

        Task DeactivatePayment(string paymentId, BaseViewModel actualViewModel);
        Task<PaymentResponse> GetPaymentStatus(string paymentId, BaseViewModel actualViewModel);
        Task<RechargeLimits> GetRechargeLimits(DataStrategy dataStrategy, BaseViewModel actualViewModel);
    }
}
