/*
 * Stands in for signed document access without reading any stored files. Both listing methods
 * return completed tasks holding empty lists, so callers see no documents rather than null.
 * Fetching a document stream or preparing a document throws NotAvailableInDemoException directly
 * from the call, since neither method is async.
 */
using RalbeFen.Api.Online.Management.Documents;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Documents;
using RalbeFen.Demo.Exceptions;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Demo;

public class DemoSignedDocumentsRequest : ISignedDocumentsRequest
{
    public Task<ApiBaseModel<IList<SignedDocumentInfo>>> GetContractDocuments(string customerId, string auxContractId = null,
        string serviceInstanceId = null, CancellationToken token = default)
    {
        // A new list is created on every call, so a caller that adds items to it does not change
        // what later calls return.
        return Task.FromResult(new ApiBaseModel<IList<SignedDocumentInfo>>
        {
            Data = new List<SignedDocumentInfo>()
        });
    }

    public Task<ApiBaseModel<IList<SignedDocumentInfo>>> GetCustomerCareDocuments(string customerId, CancellationToken token)
    {
        return Task.FromResult(new ApiBaseModel<IList<SignedDocumentInfo>>
        {
            Data = new List<SignedDocumentInfo>()
        });
    }

    /// <summary>
    /// Nothing here resolves a barcode. Every call throws, whatever barcode is passed.
    /// </summary>
    public Task<ApiBaseModel<MemoryStream>> GetDocumentStream(string barcode, CancellationToken token)
    {
        throw new NotAvailableInDemoException();
    }

    public Task<ApiBaseModel<ContractDocumentPrepareResponse>> PostPrepareDocument(ContractDocumentPrepareRequest postDocumentRequest, CancellationToken token)
    {
        throw new NotAvailableInDemoException();
    }
}
