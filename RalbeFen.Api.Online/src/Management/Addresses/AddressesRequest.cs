/*
 * Wraps the customer address and contact endpoints as calls on an injected IApiRequest, one method
 * per endpoint, with no state besides that dependency. The two reads build a customer-scoped GET
 * path and pass the caller's DataStrategy into a CacheConfig, so the caller chooses the caching.
 * The three writes flatten model objects into string dictionaries, each adding dispositionChannel
 * APP_MOBILE, and send them by PUT under DataStrategy.NoCache. Each method returns the request
 * task without awaiting it, so results and errors reach whoever awaits it.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Core;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Addresses;

namespace RalbeFen.Api.Online.Management.Addresses
{
    public class AddressesRequest : IAddressesRequest
    {
        private readonly IApiRequest _apiRequest;

        public AddressesRequest(IApiRequest apiRequest)
        {
            _apiRequest = apiRequest;
        }

        /// <summary>
        /// Cache behaviour follows the caller's dataStrategy, unlike the write methods below, which
        /// always pass DataStrategy.NoCache.
        /// </summary>
        public Task<ApiBaseModel<CustomerContact>> GetFullContactData(string customerId, DataStrategy dataStrategy, CancellationToken token)
        {
            return _apiRequest.GetAsync<CustomerContact>(
                $"customerManagement/v1/customer/{customerId}/fullContactData",
                token,
                "ADDRESS_URL",
                null,
                null,
                new CacheConfig(dataStrategy),
                true,
                true,
                false);
        }

        /// <summary>
        /// Takes a fix-customer id rather than the plain customer id and uses the fix/customer
        /// path. The result is a dictionary of InstallationAddress keyed by string.
        /// </summary>
        public Task<ApiBaseModel<Dictionary<string, InstallationAddress>>> GetInstallationAddresses(string fixCustomerId, DataStrategy dataStrategy, CancellationToken token)
        {
            return _apiRequest.GetAsync<Dictionary<string, InstallationAddress>>(
                $"customerManagement/v1/fix/customer/{fixCustomerId}/findInstallationAddress",
                token,
                "ADDRESS_INSTALLATION_URL",
                null,
                null,
                new CacheConfig(dataStrategy),
                true,
                true,
                false);
        }

        public Task<ApiBaseModel<IList<string>>> ChangeCorrespondenceAddress(string customerId, Model.Addresses.Address address, CancellationToken token)
        {
            // Splits Postcode by position: [..2] takes the first two characters and [3..]
            // everything from index 3, skipping index 2, so "12-345" becomes "12" and "345". A
            // Postcode shorter than three characters throws ArgumentOutOfRangeException and a null
            // one throws, both before any request is sent.
            Dictionary<string, string> addressData = new()
            {
                { "city", address.Locality },
                { "street", address.StreetName },
                { "estateNumber", address.StreetNumber },
                { "apartmentNumber", address.InternalAddress },
                { "postalCode1", address.Postcode[..2] },
                { "postalCode2", address.Postcode[3..] },
                { "streetType", address.StreetType },
                { "country", address.Country }
            };

            // The value type is object so the body can hold both the channel string and the nested
            // address dictionary.
            Dictionary<string, object> urlParams = new()
            {
                { "dispositionChannel", "APP_MOBILE" },
                { "address", addressData }
            };

            return _apiRequest.PutJsonAsync<IList<string>>(
                $"customerManagement/v1/customer/{customerId}/correspondenceAddress",
                urlParams,
                token,
                "ADDRESS_CHANGE_CORRESPONDENCE_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true);
        }

        /// <summary>
        /// Both email and phone are always put in the body; a null field in contactData is stored
        /// as null rather than left out.
        /// </summary>
        public Task<ApiBaseModel<IList<string>>> ChangeContactData(string customerId, Contact contactData, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "contactEmail", contactData.Email },
                { "contactPhone", contactData.Phone },
                { "dispositionChannel", "APP_MOBILE" }
            };

            return _apiRequest.PutJsonAsync<IList<string>>(
                $"customerManagement/v1/customer/{customerId}/contactData",
                urlParams,
                token,
                "ADDRESS_CHANGE_CONTACT_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true);
        }

        /// <summary>
        /// policyTypeId is sent as its decimal string, e.g. 2 becomes "2", because the body
        /// dictionary holds only strings.
        /// </summary>
        public Task<ApiBaseModel<string>> ChangeContactPolicy(string customerId, int policyTypeId, CancellationToken token)
        {
            Dictionary<string, string> urlParams = new()
            {
                { "policyTypeId", policyTypeId.ToString() },
                { "dispositionChannel", "APP_MOBILE" }
            };

            return _apiRequest.PutJsonAsync<string>(
                $"customerManagement/v1/customer/{customerId}/contactPolicy",
                urlParams,
                token,
                "ADDRESS_CHANGE_PREFERRED_METHOD_OF_CONTACT_URL",
                null,
                null,
                new CacheConfig(DataStrategy.NoCache),
                true,
                true);
        }
    }
}
