/*
 * Declares tracking of a financial-document payment transaction. AddTransaction records an id with
 * its documents, while RemoveTransaction takes no arguments, so removal is not keyed by id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Invoices;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment;

public interface IFinancialDocumentTransactionManager
{
    Task AddTransaction(string transactionId, IEnumerable<FinancialDocument> products); 
    Task RemoveTransaction();
    Task UpdateTransaction(BaseViewModel viewModel);
    Task<bool> CheckIfStartedTransactionExists(BaseViewModel viewModel);
}
