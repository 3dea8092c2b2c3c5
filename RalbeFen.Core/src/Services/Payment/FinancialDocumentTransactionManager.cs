/*
 * Keeps one in-progress invoice payment per account and customer and reconciles it with the
 * server. AddTransaction saves the documents as a JSON blob. UpdateTransaction reads the row back,
 * rebuilds the documents from that blob and asks the status service for the payment's state.
 * HandleStatus then deletes the row when the payment completed, was canceled or ran past the
 * expiry window. CheckIfStartedTransactionExists runs that reconciliation before it answers, so
 * only rows that are still open count.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Services.Invoices;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.Payment
{
    public class FinancialDocumentTransactionManager : BaseTransactionManager<FinancialDocumentTransactionDetails>, IFinancialDocumentTransactionManager
    {
        /// <summary>
        /// These are the same instances passed to the base constructor; the base class keeps its
        /// own private copies.
        /// </summary>
        private readonly IDataBase _dataBase;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IPaymentStatusService _paymentStatusService;
        private readonly IPendingDocumentsManager _pendingDocumentsManager;
        private readonly IUserService _userService;

        public FinancialDocumentTransactionManager(IDataBase dataBase, IJsonSerializer jsonSerializer,
            IPaymentStatusService paymentStatusService, IPendingDocumentsManager pendingDocumentsManager, IUserService userService)
            : base(dataBase, userService)
        {
            _dataBase = dataBase;
            _jsonSerializer = jsonSerializer;
            _paymentStatusService = paymentStatusService;
            _pendingDocumentsManager = pendingDocumentsManager;
            _userService = userService;
        }

        public async Task AddTransaction(string transactionId, IEnumerable<FinancialDocument> documents)
        {
            var transactionDetails = new FinancialDocumentTransactionDetails
            {
                TransactionId = transactionId,
                StartDate = TimeProvider.Current.UtcNow,
                DocumentsToPay = documents,
                AccountId = _userService.ActiveUser.ActiveBillingAccount.AccountId,
                CustomerId = _userService.ActiveUser.CustomerId
            };

            // UpdateTransaction deserializes this blob back into DocumentsToPay when it reads the
            // row.
            transactionDetails.DocumentsToPayBlob = _jsonSerializer.Serialize(transactionDetails.DocumentsToPay);
            // Adds a new row without removing earlier rows for the same account; the lookup takes
            // the first match.
            await _dataBase.SaveNewInTable(transactionDetails);
        }

        public async Task RemoveTransaction()
        {
            var details = await GetDetailsForCurrentAccount();
            if (details != null)
            {
                await _dataBase.Remove(details);
            }
        }

        public async Task UpdateTransaction(BaseViewModel viewModel)
        {
            var details = await GetDetailsForCurrentAccount();
            if (details == null)
                return;

            // This must run before the status call and HandleStatus, because both read
            // DocumentsToPay.
            details.DocumentsToPay = _jsonSerializer.Deserialize<IEnumerable<FinancialDocument>>(details.DocumentsToPayBlob);

            try
            {
                var status = await _paymentStatusService.GetPaymentStatus(details.TransactionId, details.DocumentsToPay, viewModel);
                await HandleStatus(status, details);
            }
            catch (ApiResponseException exception) when (exception.Error == HttpStatusCode.Forbidden)
            {
                // A Forbidden reply drops the local row before the exception is rethrown. Any
                // other failure leaves the row in place for the next check.
                await _dataBase.Remove(details);
                throw;
            }
        }

        public async Task<bool> CheckIfStartedTransactionExists(BaseViewModel viewModel)
        {
            // Reconciling first deletes a completed, canceled or expired row before the lookup, so
            // this returns false for those.
            await UpdateTransaction(viewModel);
            return await GetDetailsForCurrentAccount() != null;
        }
        
        private async Task HandleStatus(PaymentResponse status, FinancialDocumentTransactionDetails details)
        {
            if (status.Status == PaymentStatusType.Completed)
            {
                // A success marks the documents as pending and removes the row, so later checks
                // no longer report a started transaction.
                await _pendingDocumentsManager.Add(details.DocumentsToPay);
                await _dataBase.Remove(details);
                return;
            }

            // Any other status keeps the row until it expires. For example, a payment still
            // pending 20 minutes after StartDate has its row deleted here.
            if (status.Status == PaymentStatusType.Canceled || IsTransactionExpired(details))
            {
                await _dataBase.Remove(details);
            }
        }
    }
}
