/*
 * Starts an online payment and waits for its outcome. The payment is first recorded through the
 * transaction manager. After a two-second pause, the status service is asked every five seconds
 * until the payment is canceled or completed or the timeout token fires. A final status clears the
 * stored transaction, and a completed one also marks invoices as pending or remembers the
 * recharge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Services.Payment
{
    public class PaymentPollingService : IPaymentPollingService
    {
        private readonly IPaymentStatusService _statusService;
        private readonly IPendingDocumentsManager _pendingDocumentsManager;
        private readonly ITaskAdapter _taskAdapter;
        private readonly ITransactionManager _transactionManager;

        public PaymentPollingService(IPaymentStatusService statusService, IPendingDocumentsManager pendingDocumentsManager,
            ITaskAdapter taskAdapter, ITransactionManager transactionManager)
        {
            _statusService = statusService;
            _pendingDocumentsManager = pendingDocumentsManager;
            _taskAdapter = taskAdapter;
            _transactionManager = transactionManager;
        }

        public async Task<PaymentResponse> StartPaymentStatusPolling(string paymentId, IEnumerable<IPaymentProduct> paymentProducts, CancellationToken timeoutToken, BaseViewModel actualViewModel)
        {
            if (string.IsNullOrEmpty(paymentId))
            {
                throw new NullReferenceException("paymentId cannot be null");
            }
            // Built once, so the emptiness check and every poll use the same list.
            var paymentProductsList = paymentProducts?.ToList();
            if (paymentProductsList == null || !paymentProductsList.Any())
            {
                throw new ArgumentException($"{paymentProducts} must contain at least one element");
            }
            // we have to write it to DB, because otherwise if PM user will stay too long at payment screen
            // he will lost it in memory and will not know if payment was successful or declined
            await _transactionManager.AddTransaction(paymentId, paymentProductsList);
            
            // it's nessesarry to ensure PM that transaction started as expected
            await _taskAdapter.Delay(2000);

            PaymentResponse result = null;
            // The token is checked only between polls, so a running poll or delay finishes first.
            // For example, with a 12-second token, polls run at about 2 s and 7 s, and the loop
            // ends after the delay that finishes near 12 s.
            while (!timeoutToken.IsCancellationRequested)
            {
                result = await _statusService.GetPaymentStatus(paymentId, paymentProductsList, actualViewModel);
                if (result != null)
                {
                    // Any other status falls through to the next delay and poll.
                    switch (result.Status)
                    {
                        case PaymentStatusType.Canceled:
                            await _transactionManager.RemoveTransaction(paymentProductsList);
                            return result;
                        case PaymentStatusType.Completed:
                            await _transactionManager.RemoveTransaction(paymentProductsList);
                            // Invoice payments add their documents to the pending list. Other
                            // payments save the last recharge value, which the status service
                            // already saved when it reported the completion.
                            if (paymentProductsList.IsFinancialDocument())
                            {
                                await _pendingDocumentsManager.Add(paymentProductsList.OfType<FinancialDocument>());
                            }
                            else
                            {
                                _statusService.SaveLastValueIfRecharge(paymentProductsList);
                            }
                            return result;
                    }
                }

                await _taskAdapter.Delay(5000);
            }

            // After a timeout, the last poll's response is returned even if it is still pending.
            // Timeout is reported only when that poll returned null or no poll ran.
            return result ?? new PaymentResponse { Status = PaymentStatusType.Timeout };
        }
    }
}
