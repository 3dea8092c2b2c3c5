/*
 * Wraps a document-management service: each method builds a relative path, and sometimes a query,
 * then hands it to the shared IApiRequest. IApiRequest makes the HTTP call and returns the result
 * wrapped in ApiBaseModel. Each call also passes a fixed named key alongside the path. The
 * document listings reuse cached data when it exists, the barcode image is always fetched fresh,
 * and preparing a document posts a JSON body.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Documents;
using System.IO;
using System.Text;
using System.Threading;

namespace RalbeFen.Api.Online.Management.Documents
{
    public class SignedDocumentsRequest : ISignedDocumentsRequest
    {
        private readonly IApiRequest _apiRequest;

        /// <summary>
        /// {0} is the related object's id value and {1} is the name of its type; one such pair is
        /// built per related object, and the pairs are joined with '&amp;'.
        /// </summary>
        private const string DOCUMENTS_PARAMETERS_SET_FORMAT = "relatedObject.objectId={0}&relatedObject.objectType={1}";
        private const string MOBILE_INSTANCE_ID_PARAMETER_TYPE_NAME = "auxContractId";
        private const string FIX_INSTANCE_ID_PARAMETER_TYPE_NAME = "serviceInstanceId";
        private const string CUSTOMER_ID_PARAMETER_TYPE_NAME = "customerId";

        public SignedDocumentsRequest(IApiRequest apiRequest) => _apiRequest = apiRequest;

        public Task<ApiBaseModel<IList<SignedDocumentInfo>>> GetContractDocuments(string customerId, string? auxContractId = null, string? serviceInstanceId = null,
            CancellationToken token = default)
        {
            // The customer pair always comes first. Example: customerId "C1", auxContractId "A2"
            // and serviceInstanceId null give
            // "relatedObject.objectId=C1&relatedObject.objectType=customerId&relatedObject.objectId=A2&relatedObject.objectType=auxContractId",
            // so the same keys repeat once per object.
            var url = new StringBuilder(string.Format(DOCUMENTS_PARAMETERS_SET_FORMAT, customerId, CUSTOMER_ID_PARAMETER_TYPE_NAME));

            // Only null skips a pair; an empty string still appends a pair with an empty id.
            if (auxContractId != null)
                url.Append($"&{string.Format(DOCUMENTS_PARAMETERS_SET_FORMAT, auxContractId, MOBILE_INSTANCE_ID_PARAMETER_TYPE_NAME)}");

            if (serviceInstanceId != null)
                url.Append($"&{string.Format(DOCUMENTS_PARAMETERS_SET_FORMAT, serviceInstanceId, FIX_INSTANCE_ID_PARAMETER_TYPE_NAME)}");

            return _apiRequest.GetAsync<IList<SignedDocumentInfo>>(
                $"documentManagement/v2/selected?{url}",
                token,
                "DOCUMENTS_URL",
                cacheConfig: new CacheConfig(DataStrategy.NewIfNotCached));
        }
        /// <summary>
        /// The customer id is placed directly into an otherwise fixed query that selects
        /// care-origin documents visible to the customer.
        /// </summary>
        public Task<ApiBaseModel<IList<SignedDocumentInfo>>> GetCustomerCareDocuments(string customerId, CancellationToken token) =>
            _apiRequest.GetAsync<IList<SignedDocumentInfo>>(
                $"documentManagement/v2/documents?objectId=CARE_ORIGIN&objectType=businessCategory&relatedObject.objectId={customerId}&relatedObject.objectType=customerId&visibleFor=CUSTOMER",
                token,
                "SIGNED_CUSTOMER_CARE_DOCUMENTS_URL",
                cacheConfig: new CacheConfig(DataStrategy.NewIfNotCached));

        public async Task<ApiBaseModel<MemoryStream>> GetDocumentStream(string barcode, CancellationToken token) =>
            await _apiRequest.GetAsync<MemoryStream>(
                $"documentManagement/v2/byBarcode/{barcode}/image",
                token,
                "GET_DOCUMENT_IMAGE_URL",
                cacheConfig: new CacheConfig(DataStrategy.NoCache));

        /// <summary>
        /// No cacheConfig is passed, so whatever default IApiRequest applies is used for this POST.
        /// </summary>
        public Task<ApiBaseModel<ContractDocumentPrepareResponse>> PostPrepareDocument(ContractDocumentPrepareRequest postDocumentRequest, CancellationToken token) =>
            _apiRequest.PostJsonAsync<ContractDocumentPrepareResponse>(
                $"documentManagement/v2/prepareDocument",
                postDocumentRequest,
                token,
                "POST_PREPARE_DOCUMENT_IMAGE_URL");
    }
}
