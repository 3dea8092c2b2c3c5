/*
 * Declares operations for payment methods, payments, recharge limits and payment history.
 * GetPaymentMethods and GetRechargeLimits take no id or account parameter, only a DataStrategy.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Payments;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Payments
{
    public interface IPaymentsRequest
    {
        Task<ApiBaseModel<PaymentMethodsInfo>> GetPaymentMethods(DataStrategy dataStrategy, CancellationToken token);
        /// <summary>
        /// Returns Unit, so deletion yields no payload to inspect.
        /// </summary>
        Task<Unit> DeletePaymentMethod(string paymentMethodId, CancellationToken token);
        Task<ApiBaseModel<PaymentResponse>> PostPayment(PaymentRequest paymentRequest, CancellationToken token);
        /// <summary>
        /// Reads a payment back by id, such as one created through PostPayment.
        /// </summary>
        Task<ApiBaseModel<PaymentResponse>> GetPayment(string paymentId, CancellationToken token);
        Task<ApiBaseModel<RechargeLimits>> GetRechargeLimits(DataStrategy dataStrategy, CancellationToken token);
        Task<ApiBaseModel<PaymentHistoryResponse>> GetPaymentHistory(BillingType accountType, string accountId, DataStrategy dataStrategy, CancellationToken token);
    }
}
