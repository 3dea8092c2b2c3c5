/*
 * Declares tracking of pending financial documents: adding documents, and updating their status
 * from a newer set.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Invoices;

namespace RalbeFen.Core.Services.Invoices
{
    public interface IPendingDocumentsManager
    {
        Task Add(IEnumerable<FinancialDocument> documents);
        Task UpdateStatus(IEnumerable<FinancialDocument> newDocuments);
    }
}
