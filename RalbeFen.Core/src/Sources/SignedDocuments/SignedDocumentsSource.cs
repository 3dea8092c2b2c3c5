/*
 * Wraps the signed-documents API calls. Each method sends one request through the connection
 * service and passes along the calling view model, the same flag and HttpStatusCode.Unauthorized.
 * It then returns the Data of the response envelope. Contract document lists, customer-care
 * document lists, a document stream and a prepare step are fetched by customer id or barcode.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Documents;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.SignedDocuments;

public class SignedDocumentsSource : ISignedDocumentsSource
{
    private readonly IConnectionService _connectionService;

    public SignedDocumentsSource(IConnectionService connectionService)
    {
        _connectionService = connectionService;
    }

    /// <summary>
    /// auxContractId and serviceInstanceId default to null and are forwarded unchanged, so callers
    /// can ask by customer id alone.
    /// </summary>
    public async Task<IList<SignedDocumentInfo>> GetContractDocuments(string customerId, BaseViewModel actualViewModel, string auxContractId = null, string serviceInstanceId = null)
    {
        var response = await _connectionService.Request<ApiBaseModel<IList<SignedDocumentInfo>>>(
            (api, ct) => api.SignedDocumentsRequest.GetContractDocuments(customerId, auxContractId, serviceInstanceId, ct),
            actualViewModel, true, HttpStatusCode.Unauthorized);
        // Only the Data payload is returned, and the envelope's other fields are dropped here. The
        // same holds for the methods below.
        return response.Data;
    }

    public async Task<IList<SignedDocumentInfo>> GetCustomerCareDocuments(string customerId, BaseViewModel actualViewModel)
    {
        var response = await _connectionService.Request<ApiBaseModel<IList<SignedDocumentInfo>>>(
            (api, ct) => api.SignedDocumentsRequest.GetCustomerCareDocuments(customerId, ct),
            actualViewModel, true, HttpStatusCode.Unauthorized);
        return response.Data;
    }

    /// <summary>
    /// Nothing here disposes the returned MemoryStream, so reading and disposing it is left to the
    /// caller.
    /// </summary>
    public async Task<MemoryStream> GetDocumentStream(string barcode, BaseViewModel actualViewModel)
    {
        var response = await _connectionService.Request<ApiBaseModel<MemoryStream>>(
            (api, ct) => api.SignedDocumentsRequest.GetDocumentStream(barcode, ct),
            actualViewModel, true, HttpStatusCode.Unauthorized);
        return response.Data;
    }

    public async Task<ContractDocumentPrepareResponse> PostPrepareDocument(string barcode, BaseViewModel actualViewModel)
    {
        // Unlike the other methods, which pass identifiers directly to the API call, this one
        // wraps the barcode in a request object before posting it.
        var request = new ContractDocumentPrepareRequest
        {
            Barcode = barcode
        };
        
        var response = await _connectionService.Request<ApiBaseModel<ContractDocumentPrepareResponse>>(
            (api, ct) => api.SignedDocumentsRequest.PostPrepareDocument(request, ct),
            actualViewModel, true, HttpStatusCode.Unauthorized);
        return response.Data;
    }
}
