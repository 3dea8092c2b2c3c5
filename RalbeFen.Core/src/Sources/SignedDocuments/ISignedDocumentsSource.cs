/*
 * Contract for signed documents: listing contract and customer care documents for a customer,
 * preparing a document by barcode, and reading it as a MemoryStream.
 */
using RalbeFen.Api.Online.Model.Documents;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.SignedDocuments
{
    public interface ISignedDocumentsSource
    {
        /// <summary>
        /// auxContractId and serviceInstanceId default to null, so the short form passes only
        /// customerId and the view model.
        /// </summary>
        Task<IList<SignedDocumentInfo>> GetContractDocuments(string customerId, BaseViewModel actualViewModel,
            string auxContractId = null, string serviceInstanceId = null);

        Task<IList<SignedDocumentInfo>> GetCustomerCareDocuments(string customerId,
            BaseViewModel actualViewModel);

        /// <summary>
        /// Both this call and PostPrepareDocument identify the document by barcode.
        /// </summary>
        Task<MemoryStream> GetDocumentStream(string barcode, BaseViewModel actualViewModel);
        Task<ContractDocumentPrepareResponse> PostPrepareDocument(string barcode, BaseViewModel actualViewModel);
    }
}
