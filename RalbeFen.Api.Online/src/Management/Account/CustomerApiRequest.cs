using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Analytics;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Customers;

namespace RalbeFen.Api.Online.Management.Account
{
    /// <summary>
    /// Implements <see cref="RalbeFen.Api.Online.Management.Account.ICustomerRequest"/> - Management to access customer requests.
    /// </summary>
    public class CustomerApiRequest : ApiRequest, ICustomerRequest
    {
        #region Constructor

        /// <summary>
        /// Constructor to CustomerRequest
        /// </summary>
        /// <param name="host">Host address</param>
        /// <param name="tokenContainer">Authentication Manager to API</param>
        /// <param name="cryptoService">Crypto service</param>
        /// <param name="cacheService">Caching server to API</param>
        /// <param name="apiAnalyticsService">Analytics service</param>
        internal CustomerApiRequest(ApiRequestHost host, AuthorizationContainer tokenContainer, IMD5Crypto cryptoService,
            ICacheService cacheService, IApiAnalyticsService apiAnalyticsService) : base(host, tokenContainer, cryptoService
            ,cacheService, apiAnalyticsService, null) { }
        #endregion

        /// <summary>
        /// Customer information
        /// </summary>
        /// <param name="customerId">Id from customer</param>
        /// <param name="token">Token security (optional)</param>
        public Task<ApiBaseModel<Customer>> GetCustomer(string customerId, CancellationToken token)
        {
            // The id goes into the path unescaped, so a value containing '/', '?' or '#' changes
            // the route or query that is requested.
            string path = string.Format("customerManagement/v1/customer/{0}", customerId);
            // The pathName is a separate key from the path and names this call wherever the base
            // request uses it; keep it stable when the route changes.
            return GetAsync<Customer>(path: path, token: token, pathName: "CUSTOMER_URL");
        }

        /// <summary>
        /// SIM customer information
        /// </summary>
        /// <param name="msisdn">MSISDN</param>
        /// <param name="token">Token security (optional)</param>
        public Task<ApiBaseModel<Sim>> GetCustomerSim(string msisdn, CancellationToken token)
        {
            // The MSISDN is inserted exactly as given, so the caller supplies it in the form the
            // route expects.
            string path = string.Format("customerManagement/v1/sim/{0}", msisdn);
            return GetAsync<Sim>(path: path, token: token, pathName: "CUSTOMER_SIM_URL");
        }

        /// <summary>
        /// Additional customer SIM infomation
        /// </summary>
        /// <param name="msisdn">Vas/MSISSDN</param>
        /// <param name="token">Token security (optional)</param>
        public Task<ApiBaseModel<IList<AdditionalSim>>> GetAdditionalCustomerSims(string msisdn, CancellationToken token)
        {
            // The segment "additionasSimVasForContract" is spelled as the server route expects;
            // correcting the spelling changes the endpoint that is called.
            string path = string.Format("customerManagement/v1/{0}/contract/additionasSimVasForContract", msisdn);
            return GetAsync<IList<AdditionalSim>>(path: path, token: token, pathName: "CUSTOMER_ADDITIONAL_SIMS_URL");
        }

        /// <summary>
        /// Additional customer SIM informaton using the ID SIM
        /// </summary>
        /// <param name="simId">Sim ID</param>
        /// <param name="token">Token security (optional)</param>
        /// <returns></returns>
        public Task<ApiBaseModel<Sim>> GetAdditionalCustomerSimsInfo(string simId, CancellationToken token)
        {
            // This route sits under simManagement rather than customerManagement and takes a SIM
            // id, not an MSISDN, yet it returns the same Sim model as GetCustomerSim.
            string path = string.Format("simManagement/v1/sims/{0}", simId);
            return GetAsync<Sim>(path, token, "CUSTOMER_ADDITIONAL_SIMS_INFO_URL");
        }

        /// <summary>
        /// Customer services wuth credentials
        /// </summary>
        /// <param name="crmId">CrmId</param>
        /// <param name="token">Token security (optional)</param>
        /// <returns></returns>
        public Task<ApiBaseModel<IList<ServicesWithCredential>>> GetCredentialForServices(string crmId, CancellationToken token)
        {
            // The crmId is a different identifier from the customerId used by GetCustomer; both
            // are inserted into the path unescaped.
            var path = string.Format("customerManagement/v1/customer/{0}/servicesWithCredentials", crmId);
            // This is the only call here with an explicit cache setting; 10080 is the number of
            // minutes in one week (7 × 24 × 60), and the false flag is passed through to
            // CacheConfig as given.
            return this.GetAsync<IList<ServicesWithCredential>>(path, token, "CUSTOMER_SERVICES_WITH_CREDENTIALS_URL", cacheConfig: new CacheConfig(false, 10080));
        }

        /// <summary>
        /// Change Password from Neostrada service
        /// </summary>
        /// <param name="neostradaPassword">Neostrada credentials</param>
        /// <param name="token">Token security (optional)</param>
        /// <returns></returns>
        public Task<ApiBaseModel<ChangeNeostradaPasswordResponse>> PostChangeNeostradaPassword(NeostradaPassword neostradaPassword, CancellationToken token)
        {
            // The route is fixed, so the target service and the new password travel only in the
            // serialized body.
            var path = "diagnosticService/v1/servicePasswordManagement/broadband/password";
            return this.PostJsonAsync<ChangeNeostradaPasswordResponse>(path, neostradaPassword, token, "CUSTOMER_CHANGE_NEOSTRADA_PASSWORD_URL");
        }

        /// <summary>
        /// Number SMS for this authorization
        /// </summary>
        /// <param name="customerId">Customer ID</param>
        /// <param name="token">Token security (optional)</param>
        /// <returns></returns>
        public Task<ApiBaseModel<NumberSMSAuthorization>> GetNumberSMSAuthorization(string customerId, CancellationToken token)
        {
            // The customer id is sent under the key "cimId", which is a query parameter here, not
            // a path segment.
            var pathQuery = new Dictionary<string, string> {
                { "cimId", customerId }
            };

            var path = "credentialManagement/v1/credential/findActiveByCimId";
            return this.GetAsync<NumberSMSAuthorization>(path, token, "CUSTOMER_NUMBER_SMS_AUTH_URL", pathQuery);
        }

        /// <summary>
        /// Change Phone Number SMS to authorization
        /// </summary>
        /// <param name="customerId">Customer ID</param>
        /// <param name="msisdn">Msisdn where is received the SMS</param>
        /// <param name="token">Token security (optional)</param>
        /// <returns></returns>
        public Task<ApiBaseModel<object>> PostChangeSMSAuthorization(string customerId, string msisdn, CancellationToken token)
        {
            // The body is built as a dictionary, so the JSON keys are exactly these strings;
            // "dispositionCreateUser" is always sent as an empty string and "dispositionChannel"
            // is always "APP_MOBILE".
            var request = new Dictionary<string, string> {
                { "cimId", customerId },
                { "msisdn", msisdn },
                { "dispositionCreateUser", string.Empty },
                { "dispositionChannel", "APP_MOBILE" }
            };

            var path = "credentialManagement/v1/changeAuthorizationNumberOm";
            // The response is read as a plain object because no typed result model is used for
            // this call.
            return this.PostJsonAsync<object>(path, request, token, "CUSTOMER_CHANGE_SMS_AUTH_URL");
        }

        /// <summary>
        /// Returns a customer information by Msisdn
        /// </summary>
        /// <param name="msisdn">MSISDN</param>
        /// <param name="token">Token security (optional)</param>
        /// <returns></returns>
        public Task<ApiBaseModel<QuickCustomer>> GetQuickCustomer(string msisdn, CancellationToken token)
        {
            // This call uses version v2 of customerManagement, while the other customer routes
            // here use v1.
            string path = string.Format("customerManagement/v2/customer/segment/byMSISDN/{0}", msisdn);
            return GetAsync<QuickCustomer>(path: path, token: token, pathName: "CUSTOMER_SEGMENTS_BY_MSISDN_URL");
        }

        /// <summary>
        /// Returns the consultants which manage the customer.
        /// </summary>
        /// <param name="customerId">CustomerId</param>
        /// <param name="token">Token security (optional)</param>
        /// <returns></returns>
        public Task<ApiBaseModel<IList<Consultant>>> GetConsultant(string customerId, CancellationToken token)
        {
            // One customer id can return several consultants, so the result is a list.
            var path = string.Format("consultantManagement/v1/consultants/byCustomer/{0}", customerId);
            return this.GetAsync<IList<Consultant>>(path, token, "CUSTOMER_CONSULTANT_URL");
        }
    }
}
