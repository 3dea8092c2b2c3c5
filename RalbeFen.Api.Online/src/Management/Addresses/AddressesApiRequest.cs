/*
 * Wraps the customer-management endpoints for a customer's address and contact data: one GET that
 * reads full contact data and three PUTs that change the correspondence address, the contact email
 * and phone, and the contact policy. Each method builds its path by inserting customerId into a
 * fixed route, assembles a body, and hands it to the ApiRequest base helpers together with an
 * upper-case key string. The read passes the caller's noCache flag into CacheConfig, while every
 * write passes true in the same place. All three write bodies carry dispositionChannel
 * "APP_MOBILE".
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Analytics;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Encryption;
using RalbeFen.Api.Online.Management.Auth;
using RalbeFen.Api.Online.Model;

#pragma warning disable 1591

namespace RalbeFen.Api.Online.Management.Addresses
{
    internal class AddressesApiRequest : ApiRequest, IAddressesRequest
    {
        internal AddressesApiRequest(
            ApiRequestHost host,
            AuthorizationContainer tokenContainer,
            IMD5Crypto cryptoService,
            ICacheService cacheService,
            IApiAnalyticsService apiAnalyticsService) : base(
            host: host,
            tokenContainer: tokenContainer,
            cryptoService: cryptoService,
            cacheService: cacheService,
            apiAnalyticsService: apiAnalyticsService)
        {
        }

        /// <summary>
        /// Reads the customer's full contact data with GetAsync; customerId is inserted into the
        /// route unescaped, and the noCache argument goes straight into CacheConfig.
        /// </summary>
        public Task<ApiBaseModel<Model.Addresses.CustomerContact>> GetFullContactData(string customerId, bool noCache,
            CancellationToken token)
        {
            return GetAsync<Model.Addresses.CustomerContact>(
                $"customerManagement/v1/customer/{customerId}/fullContactData", token, "ADDRESS_URL", cacheConfig: new CacheConfig(noCache));
        }

        public Task<ApiBaseModel<IList<string>>> ChangeCorrespondenceAddress(string customerId,
            Model.Addresses.Address address, CancellationToken token)
        {
            // The postcode is split around index 2: Substring(0, 2) keeps the first two characters
            // and Substring(3) keeps everything after the third, so "12-345" becomes "12" and
            // "345". A postcode shorter than three characters throws ArgumentOutOfRangeException,
            // and a null postcode or null address throws before any request is sent.
            IDictionary<string, string> addressData = new Dictionary<string, string>
            {
                ["city"] = address.Locality,
                ["street"] = address.StreetName,
                ["estateNumber"] = address.StreetNumber,
                ["apartmentNumber"] = address.InternalAddress,
                ["postalCode1"] = address.Postcode.Substring(0, 2),
                ["postalCode2"] = address.Postcode.Substring(3),
                ["streetType"] = address.StreetType,
                ["country"] = address.Country
            };

            // The address map is nested under "address", so the JSON body has an inner object
            // rather than flat fields beside dispositionChannel.
            IDictionary<string, object> parameters = new Dictionary<string, object>
            {
                ["dispositionChannel"] = "APP_MOBILE",
                ["address"] = addressData
            };

            return PutJsonAsync<IList<string>>($"customerManagement/v1/customer/{customerId}/correspondenceAddress",
                parameters, token, "ADDRESS_CHANGE_CORRESPONDENCE_URL", cacheConfig: new CacheConfig(true));
        }

        public Task<ApiBaseModel<IList<string>>> ChangeContactData(string customerId,
            Model.Addresses.Contact contactData, CancellationToken token)
        {
            // Unlike the correspondence address, contact data is sent as one flat map with the
            // email, the phone and the channel side by side.
            IDictionary<string, string> parameters = new Dictionary<string, string>
            {
                ["contactEmail"] = contactData.Email,
                ["contactPhone"] = contactData.Phone,
                ["dispositionChannel"] = "APP_MOBILE"
            };

            return PutJsonAsync<IList<string>>($"customerManagement/v1/customer/{customerId}/contactData", parameters,
                token, "ADDRESS_CHANGE_CONTACT_URL", cacheConfig: new CacheConfig(true));
        }

        public Task<ApiBaseModel<string>> ChangeContactPolicy(string customerId, int policyTypeId,
            CancellationToken token)
        {
            // The policy id is sent as text through int.ToString, so 3 goes out as the string "3"
            // and not as a JSON number.
            IDictionary<string, string> parameters = new Dictionary<string, string>
            {
                ["policyTypeId"] = policyTypeId.ToString(),
                ["dispositionChannel"] = "APP_MOBILE"
            };

            return PutJsonAsync<string>($"customerManagement/v1/customer/{customerId}/contactPolicy", parameters,
                token, "ADDRESS_CHANGE_PREFERRED_METHOD_OF_CONTACT_URL", cacheConfig: new CacheConfig(true));
        }
    }
}
