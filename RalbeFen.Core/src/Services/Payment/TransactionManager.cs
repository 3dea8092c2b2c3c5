/*
 * Routes transaction operations to the document manager or the recharge manager, based on what
 * kind of products were given. Each method materialises the products once and tests
 * IsFinancialDocument before IsRecharge. A list matching neither check does nothing, and the
 * existence check returns false for it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment
{
    public class TransactionManager : ITransactionManager
    {
        private readonly IFinancialDocumentTransactionManager _documentTransactionManager;
        private readonly IRechargeTransactionManager _rechargeTransactionManager;

        public TransactionManager(
            IFinancialDocumentTransactionManager documentTransactionManager,
            IRechargeTransactionManager rechargeTransactionManager)
        {
            _documentTransactionManager = documentTransactionManager;
            _rechargeTransactionManager = rechargeTransactionManager;
        }

        public async Task AddTransaction(string transactionId, IEnumerable<IPaymentProduct> products)
        {
            // One materialised list feeds both type checks and the call, so a lazy source is
            // enumerated only once.
            var paymentProducts = products.ToList();

            if (paymentProducts.IsFinancialDocument())
            {
                await _documentTransactionManager.AddTransaction(transactionId,
                    paymentProducts.OfType<FinancialDocument>());
            }
            else if (paymentProducts.IsRecharge())
            {
                // Only the first product is recorded, and any further items in the list are
                // ignored here.
                await _rechargeTransactionManager.AddTransaction(transactionId,
                    (Model.Recharges.Recharge)paymentProducts.FirstOrDefault());
            }
        }

        public async Task RemoveTransaction(IEnumerable<IPaymentProduct> products)
        {
            var paymentProducts = products.ToList();

            if (paymentProducts.IsFinancialDocument())
            {
                // Removal takes no products; each manager finds its own stored record for the
                // current account.
                await _documentTransactionManager.RemoveTransaction();
            }
            else if (paymentProducts.IsRecharge())
            {
                await _rechargeTransactionManager.RemoveTransaction();
            }
        }

        public async Task UpdateTransaction(IEnumerable<IPaymentProduct> products, BaseViewModel viewModel)
        {
            var paymentProducts = products.ToList();

            if (paymentProducts.IsFinancialDocument())
            {
                await _documentTransactionManager.UpdateTransaction(viewModel);
            }
            else if (paymentProducts.IsRecharge())
            {
                await _rechargeTransactionManager.UpdateTransaction(viewModel);
            }
        }

        public async Task<bool> CheckIfStartedTransactionExists(IEnumerable<IPaymentProduct> products,
            BaseViewModel viewModel)
        {
            var paymentProducts = products.ToList();

            if (paymentProducts.IsFinancialDocument())
            {
                return await _documentTransactionManager.CheckIfStartedTransactionExists(viewModel);
            }

            // The && short-circuits, so the recharge manager, including its status reconciliation,
            // runs only when the list is a recharge.
            return paymentProducts.IsRecharge() && await _rechargeTransactionManager.CheckIfStartedTransactionExists(viewModel);
        }
    }
}
