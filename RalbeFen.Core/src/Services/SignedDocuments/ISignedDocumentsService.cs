/*
 * Declares how signed document list items are fetched. Contract documents are fetched per product
 * id, and customer care documents without one.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel.Documents.Items;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.SignedDocuments
{
    public interface ISignedDocumentsService
    {
        Task<IList<IDocumentsViewModelItem>> GetContractDocumentsListItems(string productId, BaseViewModel actualViewModel);
        Task<IList<IDocumentsViewModelItem>> GetCustomerCareSignedDocumentsItems(BaseViewModel actualViewModel);
    }
}
