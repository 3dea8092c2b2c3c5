/*
 * Declares transaction tracking built on the payment products. Each operation takes the product
 * collection, and remove, update and check take no id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Payment;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment;

public interface ITransactionManager
{
    Task AddTransaction(string transactionId, IEnumerable<IPaymentProduct> products);
    /// <summary>
    /// The parameter named transactionId is a product collection, as in the other methods.
    /// </summary>
    Task RemoveTransaction(IEnumerable<IPaymentProduct> transactionId);
    Task UpdateTransaction(IEnumerable<IPaymentProduct> products, BaseViewModel viewModel);
    Task<bool> CheckIfStartedTransactionExists(IEnumerable<IPaymentProduct> products, BaseViewModel viewModel);
}
