/*
 * Sends consent reads and writes to the remote API by turning each method's arguments into a
 * relative path, optional query parameters and a request name, then handing them to the injected
 * IApiRequest and returning its task without awaiting it. GetConsents lets the caller pick the
 * caching strategy. The MSISDN lookup and both write calls pin NoCache, and GetConsentSpecs passes
 * no cache config at all. The shared request object is the only state.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Consent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Consents
{
    public class ConsentsRequest : IConsentsRequest
    {
        private readonly IApiRequest _apiRequest;

        public ConsentsRequest(IApiRequest apiRequest)
        {
            _apiRequest = apiRequest;
        }

        public Task<ApiBaseModel<IList<Consent>>> GetConsents(string customerId, DataStrategy dataStrategy, CancellationToken token)
        {
            var queryParams = new Dictionary<string, string>
            {
                { "customerId", customerId }
            };

            return _apiRequest.GetAsync<IList<Consent>>("consentManagement/v1/consents", token, "CONSENT_URL", queryParams, null, new CacheConfig(dataStrategy));
        }

        public Task<ApiBaseModel<IList<Consent>>> GetConsentsByMsisdn(string msisdn, CancellationToken token)
        {
            // The msisdn is concatenated into the path, so its characters become part of the route
            // rather than a query value.
            return _apiRequest.GetAsync<IList<Consent>>("consentManagement/v1/consents/byMSISDN/" + msisdn, token, "CONSENTS_URL_BY_MSISDN",
                /*queryParams*/ null, cacheConfig:new CacheConfig(DataStrategy.NoCache));
        }
        public Task<ApiBaseModel<IList<ConsentSpec>>> GetConsentSpecs(CancellationToken token)
        {
            return _apiRequest.GetAsync<IList<ConsentSpec>>("consentManagement/v1/consentSpecs", token, "CONSENT_SPECS_URL");
        }

        public Task<ApiBaseModel<Consent>> ChangeConsent(Consent consent, CancellationToken token)
        {
            // This is the only call in this client that passes needsAuth false. Changing it
            // alters which credentials are sent when a consent is created.
            return _apiRequest.PostJsonAsync<Consent>("consentManagement/v1/consents", consent, token, "POST_CONSENT_URL", cacheConfig: new CacheConfig(DataStrategy.NoCache), needsAuth: false);
        }
        /// <summary>
        /// Unlike ChangeConsent, which posts to the collection path, this puts to a per-consent
        /// path and keeps the default needsAuth.
        /// </summary>
        public Task<ApiBaseModel<Consent>> ModifyConsent(Consent consent, CancellationToken token)
        {
            // The route comes from consent.Id, so a null consent throws here, and a null Id gives
            // the collection path with a trailing slash, "consentManagement/v1/consents/".
            return _apiRequest.PutJsonAsync<Consent>("consentManagement/v1/consents/" + consent.Id, consent, token, "PUT_CONSENT_URL", cacheConfig: new CacheConfig(DataStrategy.NoCache));

        }
    }
}
