/*
 * Records an in-progress recharge payment in the local database and later reconciles it with the
 * payment status service. AddTransaction stores the recharge with a JSON copy in RechargeBlob.
 * UpdateTransaction loads the current account's record, rebuilds Recharge from that blob and asks
 * for the payment status. It deletes the record when the payment is completed, canceled or
 * expired. CheckIfStartedTransactionExists runs that reconciliation first, then reports whether a
 * record is still left.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Payments;
using RalbeFen.Core.Model.DataBase;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Json;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils;

namespace RalbeFen.Core.Services.Payment
{
    public class RechargeTransactionManager : BaseTransactionManager<RechargeTransactionDetails>, IRechargeTransactionManager
    {
        private readonly IUserService _userService;
        private readonly IDataBase _dataBase;
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IPaymentStatusService _paymentStatusService;

        public RechargeTransactionManager(
            IDataBase dataBase,
            IJsonSerializer jsonSerializer,
            IPaymentStatusService paymentStatusService, 
            IUserService userService) : base(dataBase, userService)
        {
            _dataBase = dataBase;
            _jsonSerializer = jsonSerializer;
            _paymentStatusService = paymentStatusService;
            _userService = userService;
        }

        public Task AddTransaction(string transactionId, Model.Recharges.Recharge recharge)
        {
            var model = new RechargeTransactionDetails
            {
                TransactionId = transactionId,
                StartDate = TimeProvider.Current.UtcNow,
                Recharge = recharge,
                AccountId = _userService.ActiveUser.ActiveBillingAccount.AccountId,
                CustomerId = _userService.ActiveUser.CustomerId
            };

            // UpdateTransaction reads Recharge back only from RechargeBlob, so this serialized
            // copy is what later status checks rely on.
            model.RechargeBlob = _jsonSerializer.Serialize(model.Recharge);

            return _dataBase.SaveNewInTable(model);
        }

        public async Task RemoveTransaction()
        {
            // When the current account has no stored record, the method does nothing.
            var transaction = await GetDetailsForCurrentAccount();

            if (transaction != null)
            {
                await _dataBase.Remove(transaction);
            }
        }

        public async Task UpdateTransaction(BaseViewModel viewModel)
        {
            var details = await GetDetailsForCurrentAccount();

            if (details == null)
            {
                return;
            }

            // Recharge is rebuilt before the status call because the call takes it as the only
            // product in its list.
            details.Recharge = _jsonSerializer.Deserialize<Model.Recharges.Recharge>(details.RechargeBlob);

            try
            {
                var status = await _paymentStatusService.GetPaymentStatus(details.TransactionId, new List<IPaymentProduct> {details.Recharge},
                    viewModel);
                await HandleStatus(status, details);
            }
            catch (ApiResponseException e) when(e.Error == HttpStatusCode.Forbidden)
            {
                // A Forbidden response deletes the stored record before the exception is rethrown,
                // so later checks no longer find it. Other exceptions leave the record in place.
                await _dataBase.Remove(details);
                throw;
            }
        }

        public async Task<bool> CheckIfStartedTransactionExists(BaseViewModel viewModel)
        {
            // Reconciling first means a payment that finished or expired is removed here, and the
            // method then returns false.
            await UpdateTransaction(viewModel);

            return (await GetDetailsForCurrentAccount()) != null;
        }

        private async Task HandleStatus(PaymentResponse status, RechargeTransactionDetails details)
        {
            // A pending status alone keeps the record, unless IsTransactionExpired reports it as
            // expired.
            if (status.Status == PaymentStatusType.Completed ||
                status.Status == PaymentStatusType.Canceled ||
                IsTransactionExpired(details))
            {
                await _dataBase.Remove(details);
            }
        }
    }
}
