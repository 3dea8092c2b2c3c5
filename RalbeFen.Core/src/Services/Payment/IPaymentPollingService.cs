/*
 * Declares payment status polling for a payment id and its products. The caller bounds polling
 * through the CancellationToken named timeoutToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment;

public interface IPaymentPollingService
{
    Task<PaymentResponse> StartPaymentStatusPolling(
        string paymentId,
        IEnumerable<IPaymentProduct> paymentProducts,
        CancellationToken timeoutToken, BaseViewModel actualViewModel);
}
