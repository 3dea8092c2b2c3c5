/*
 * Maps customer, SIM, consultant and credential operations onto REST endpoints through IApiRequest
 * and keeps no state besides that dependency. Each method formats an endpoint path or a parameter
 * set and passes a fixed request name; ApiRequest uses that name for analytics, the remote cache
 * config and maintenance-mode blocking. GET calls get the default caching unless they pass a
 * config, and the POST calls send JSON bodies with NoCache.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Customers;
using System.Threading;
using System.Threading.Tasks;

namespace RalbeFen.Api.Online.Management.Account
{
    public class CustomerRequest : ICustomerRequest
    {
        private readonly IApiRequest _apiRequest;

        public CustomerRequest(IApiRequest apiRequest)
        {
            _apiRequest = apiRequest;
        }

        /// <summary>
        /// The id is inserted directly into the path by string.Format; the result is cached under
        /// the MD5 of the full Uri.
        /// </summary>
        public Task<ApiBaseModel<Customer>> GetCustomer(string customerId, CancellationToken token)
        {
            return _apiRequest.GetAsync<Customer>(
                        string.Format("customerManagement/v1/customer/{0}", customerId),
                        token,
                        "CUSTOMER_URL");

        }

        public Task<ApiBaseModel<Sim>> GetCustomerSim(string msisdn, CancellationToken token)
        {
            return _apiRequest.GetAsync<Sim>(
                     string.Format("customerManagement/v1/sim/{0}", msisdn),
                     token,
                     "CUSTOMER_SIM_URL");

        }
        /// <summary>
        /// The endpoint returns a JSON list, so T is an IList and a null list is not cached.
        /// </summary>
        public Task<ApiBaseModel<System.Collections.Generic.IList<AdditionalSim>>> GetAdditionalCustomerSims(string msisdn, CancellationToken token)
        {
            return _apiRequest.GetAsync<System.Collections.Generic.IList<AdditionalSim>>(
                     string.Format("customerManagement/v1/{0}/contract/additionasSimVasForContract", msisdn),
                     token,
                     "CUSTOMER_ADDITIONAL_SIMS_URL");

        }

        public Task<ApiBaseModel<Sim>> GetAdditionalCustomerSimsInfo(string simId, CancellationToken token)
        {
            return _apiRequest.GetAsync<Sim>(
                     string.Format("simManagement/v1/sims/{0}", simId),
                     token,
                     "CUSTOMER_ADDITIONAL_SIMS_INFO_URL");
        }

        public Task<ApiBaseModel<System.Collections.Generic.IList<ServicesWithCredential>>> GetCredentialForServices(string crmId, CancellationToken token)
        {
            // The only call here with an explicit config: a cached value is reused when present,
            // and new results are kept for CacheConfig.ONE_WEEK_AS_MINUTES.
            return _apiRequest.GetAsync<System.Collections.Generic.IList<ServicesWithCredential>>(
                     string.Format("customerManagement/v1/customer/{0}/servicesWithCredentials", crmId),
                     token,
                     "CUSTOMER_SERVICES_WITH_CREDENTIALS_URL",
                     null, null, new CacheConfig(DataStrategy.NewIfNotCached, CacheConfig.ONE_WEEK_AS_MINUTES));
        }

        public Task<ApiBaseModel<ChangeNeostradaPasswordResponse>> PostChangeNeostradaPassword(NeostradaPassword neostradaPassword, CancellationToken token)
        {
            // No config is passed, and PostJsonAsync does not ask the remote config, so this POST
            // falls back to NoCache.
            return _apiRequest.PostJsonAsync<ChangeNeostradaPasswordResponse>(
                     "diagnosticService/v1/servicePasswordManagement/broadband/password",
                     neostradaPassword,
                     token,
                     "CUSTOMER_CHANGE_NEOSTRADA_PASSWORD_URL");
        }

        public Task<ApiBaseModel<NumberSMSAuthorization>> GetNumberSMSAuthorization(string customerId, CancellationToken token)
        {
            // Sent as the cimId query parameter, which the GET path appends to the Uri.
            var parameters = new System.Collections.Generic.Dictionary<string, string>
            {
                { "cimId", customerId }
            };

            return _apiRequest.GetAsync<NumberSMSAuthorization>(
                     "credentialManagement/v1/credential/findActiveByCimId",
                     token,
                     "CUSTOMER_NUMBER_SMS_AUTH_URL",
                     parameters);

        }

        public Task<ApiBaseModel<object>> PostChangeSMSAuthorization(string customerId, string msisdn, CancellationToken token)
        {
            // Channel value written into the request body.
            const string APP_MOBILE = "APP_MOBILE";

            // The dictionary is serialized as a JSON object body, not as form fields;
            // dispositionCreateUser is sent as an empty string.
            var parameters = new System.Collections.Generic.Dictionary<string, string>
            {
                { "cimId", customerId },
                { "msisdn", msisdn},
                { "dispositionCreateUser", string.Empty},
                { "dispositionChannel", APP_MOBILE}
            };

            return _apiRequest.PostJsonAsync<object>(
                     "credentialManagement/v1/changeAuthorizationNumberOm",
                     parameters,
                     token,
                     "CUSTOMER_CHANGE_SMS_AUTH_URL");
        }


        public Task<ApiBaseModel<QuickCustomer>> GetQuickCustomer(string msisdn, CancellationToken token)
        {
            // The msisdn goes into the path, so each number has its own cache key.
            return _apiRequest.GetAsync<QuickCustomer>(
                     string.Format("customerManagement/v2/customer/segment/byMSISDN/{0}", msisdn),
                     token,
                     "CUSTOMER_SEGMENTS_BY_MSISDN_URL");
        }

        public Task<ApiBaseModel<System.Collections.Generic.IList<Consultant>>> GetConsultant(string customerId, CancellationToken token)
        {
            // Returns a list of consultants for the customer, using default GET caching unless the
            // remote config for CUSTOMER_CONSULTANT_URL sets one.
            return _apiRequest.GetAsync<System.Collections.Generic.IList<Consultant>>(
                     string.Format("consultantManagement/v2/consultants/byCustomer/{0}", customerId),
                     token,
                     "CUSTOMER_CONSULTANT_URL");
        }
    }
}
