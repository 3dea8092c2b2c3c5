/*
 * Implements ISignedDocumentsRequest. Every method ignores its arguments, including the
 * cancellation token, and returns what JsonHelpers or MockDefaultHelpers produce for an empty
 * string as first argument.
 */
using RalbeFen.Api.Online.Management.Documents;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Documents;
using RalbeFen.Api.Online.Utils.Helpers;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Mock;

public class MockSignedDocumentsRequest : ISignedDocumentsRequest
{
    public Task<ApiBaseModel<IList<SignedDocumentInfo>>> GetContractDocuments(string customerId, string? auxContractId = null, string? serviceInstanceId = null, CancellationToken token = default)
    {
        return JsonHelpers.ReadJsonFile<IList<SignedDocumentInfo>>(string.Empty);
    }

    public Task<ApiBaseModel<IList<SignedDocumentInfo>>> GetCustomerCareDocuments(string customerId, CancellationToken token)
    {
        return JsonHelpers.ReadJsonFile<IList<SignedDocumentInfo>>(string.Empty);
    }

    /// <summary>
    /// Each call creates a new MemoryStream and gives it to ReturnGivenResult as the result value.
    /// The barcode plays no part in the result.
    /// </summary>
    public Task<ApiBaseModel<MemoryStream>> GetDocumentStream(string barcode, CancellationToken token)
    {
        return MockDefaultHelpers.ReturnGivenResult<MemoryStream>(string.Empty, new MemoryStream());
    }

    public Task<ApiBaseModel<ContractDocumentPrepareResponse>> PostPrepareDocument(ContractDocumentPrepareRequest postDocumentRequest,
        CancellationToken token)
    {
        return JsonHelpers.ReadJsonFile<ContractDocumentPrepareResponse>(string.Empty);
    }
}
