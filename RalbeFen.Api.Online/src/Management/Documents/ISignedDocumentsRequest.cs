/*
 * Declares listing a customer's signed contract and customer-care documents, downloading a
 * document by barcode, and preparing a contract document.
 */
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Documents;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Documents
{
    public interface ISignedDocumentsRequest
    {
        /// <summary>
        /// auxContractId and serviceInstanceId default to null and the token to default, so a
        /// caller may pass only customerId.
        /// </summary>
        Task<ApiBaseModel<IList<SignedDocumentInfo>>> GetContractDocuments(string customerId, string auxContractId = null, string serviceInstanceId = null, CancellationToken token = default);
        Task<ApiBaseModel<IList<SignedDocumentInfo>>> GetCustomerCareDocuments(string customerId, CancellationToken token);
        Task<ApiBaseModel<MemoryStream>> GetDocumentStream(string barcode, CancellationToken token);
        Task<ApiBaseModel<ContractDocumentPrepareResponse>> PostPrepareDocument(ContractDocumentPrepareRequest postDocumentRequest, CancellationToken token);
    }
}
