/*
 * Serves consent data for the demo. Both consent lists and the consent specifications come from
 * JSON stored under each method's name, which the demo factory turns into ApiBaseModel values. The
 * customer id, MSISDN and data strategy are left unused. Changes to a consent are accepted without
 * reading JSON or keeping anything.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Management.Consents;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Consent;
using RalbeFen.Demo.Exceptions;
using RalbeFen.Demo.Utils;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Demo
{
    public class DemoConsentsRequest : IConsentsRequest
    {
        private readonly IJsonService _jsonService;
        private readonly IDemoApiFactory _demoApiFactory;

        public DemoConsentsRequest(IJsonService jsonService, IDemoApiFactory demoApiFactory)
        {
            _jsonService = jsonService;
            _demoApiFactory = demoApiFactory;
        }

        public async Task<ApiBaseModel<IList<Api.Online.Model.Consent.Consent>>> GetConsents(string customerId, DataStrategy dataStrategy, CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetConsents");
            return _demoApiFactory.CreateApiBaseModel<IList<Api.Online.Model.Consent.Consent>>(json);
        }

        public async Task<ApiBaseModel<IList<Api.Online.Model.Consent.Consent>>> GetConsentsByMsisdn(
            string msisdn, 
            CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetConsentsByMsisdn");
            return _demoApiFactory.CreateApiBaseModel<IList<Api.Online.Model.Consent.Consent>>(json);
        }

        public async Task<ApiBaseModel<IList<ConsentSpec>>> GetConsentSpecs(
            CancellationToken token)
        {
            var json = await _jsonService.ReadJsonFile("GetConsentSpecs");
            return _demoApiFactory.CreateApiBaseModel<IList<ConsentSpec>>(json);
        }

        /// <summary>
        /// Returns a fresh Consent instead of the one passed in, so the submitted values are not
        /// echoed back in the result. Later GetConsents calls still read the unchanged stored JSON.
        /// </summary>
        public Task<ApiBaseModel<Api.Online.Model.Consent.Consent>> ChangeConsent(
            Api.Online.Model.Consent.Consent consent, 
            CancellationToken token)
        {
            return Task.FromResult(new ApiBaseModel<Api.Online.Model.Consent.Consent>()
            {
                Data = new Api.Online.Model.Consent.Consent()
            });
        }

        /// <summary>
        /// Answers exactly like ChangeConsent: a fresh Consent in a completed task, with the
        /// argument unused.
        /// </summary>
        public Task<ApiBaseModel<Api.Online.Model.Consent.Consent>> ModifyConsent(
            Api.Online.Model.Consent.Consent consent, 
            CancellationToken token)
        {
            return Task.FromResult(new ApiBaseModel<Api.Online.Model.Consent.Consent>()
            {
                Data = new Api.Online.Model.Consent.Consent()
            });
        }
    }
}
