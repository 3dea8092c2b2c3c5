/*
 * Loads and updates a customer's contact data through the connection service, taking the customer
 * from the active user. The two reads return empty results unless the user logged in with
 * LOGIN_PASSWORD. The three writes only need a customer id and return null without one. Every call
 * goes through _connectionService.Request with the current view model and the same extra
 * arguments, and hands back the response's Data. Address items are converted by the mapper before
 * upload.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.ApiClient;
using RalbeFen.Core.Enums;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Menu.Settings;
using RalbeFen.Core.Model.Menu.Settings.Address;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Settings.ContactData.DataSource
{
    public class ContactDataSource : IContactDataSource
    {
        private readonly IConnectionService _connectionService;
        private readonly IUserService _userService;
        private readonly IContactDataFactory _factory;
        private readonly IContactDataMapper _mapper;

        public ContactDataSource(IUserService userService, IContactDataFactory factory, IContactDataMapper mapper, IConnectionService connectionService)
        {
            _connectionService = connectionService;
            _userService = userService;
            _factory = factory;
            _mapper = mapper;
        }

        public async Task<CustomerContact> GetFullContactData(BaseViewModel actualViewModel, DataStrategy dataStrategy)
        {
            // A null active user also fails this check, so callers get an empty CustomerContact
            // rather than null.
            if (_userService.ActiveUser?.LoginType != LoginType.LOGIN_PASSWORD)
            {
                return new CustomerContact();
            }

            var customerId = _userService.ActiveUser?.CustomerId;
            // Data is returned as is, so callers see whatever the response carries, including
            // null.
            return (await _connectionService
                    .Request<ApiBaseModel<CustomerContact>>(
                        (apiClient, cancellationToken) => apiClient.Addresses.GetFullContactData(customerId, dataStrategy, cancellationToken),
                        actualViewModel, true, HttpStatusCode.Unauthorized))
                        .Data;
        }

        public async Task<Attempt<InstallationAddress>> GetInstallationAddresses(BaseViewModel actualViewModel, DataStrategy dataStrategy)
        {
            // Installation addresses are keyed by the billing account's FixCrmId, so both a
            // password login and a non-empty FixCrmId are required; otherwise a default Attempt is
            // returned.
            if (_userService.ActiveUser?.LoginType != LoginType.LOGIN_PASSWORD || string.IsNullOrEmpty(_userService.ActiveUser?.ActiveBillingAccount?.FixCrmId))
            {
                return new Attempt<InstallationAddress>();
            }

            var fixCustomerId = _userService.ActiveUser?.ActiveBillingAccount.FixCrmId;
            var installationAddresses = await _connectionService.Request<ApiBaseModel<System.Collections.Generic.Dictionary<string, InstallationAddress>>>((apiClient, cancellationToken) => apiClient.Addresses.GetInstallationAddresses(fixCustomerId, dataStrategy, cancellationToken), actualViewModel, true, HttpStatusCode.Unauthorized);

            // An absent or empty dictionary gives a default Attempt. Otherwise only the first
            // entry in enumeration order is wrapped, and any other addresses are ignored.
            if (installationAddresses.Data == null || installationAddresses.Data.Count == 0)
            {
                return new Attempt<InstallationAddress>();
            }
            return new Attempt<InstallationAddress>(installationAddresses.Data.First().Value);
        }

        public async Task<IList<string>> ChangeCorrespondenceAddress(BaseViewModel actualViewModel, AddressItem addressItem)
        {
            var customerId = _userService.ActiveUser?.CustomerId;
            // Unlike the reads, there is no login-type check; only a customer id and an item are
            // needed.
            if (customerId == null || addressItem == null)
            {
                return null;
            }

            // The mapper fills in POL when the item has no country.
            var address = _mapper.ConvertAddressItemToAddress(addressItem);

            return (await _connectionService
                    .Request<ApiBaseModel<IList<string>>>(
                        (apiClient, cancellationToken) => apiClient.Addresses.ChangeCorrespondenceAddress(customerId, address, cancellationToken),
                        actualViewModel, true, HttpStatusCode.Unauthorized))
                    .Data;
        }

        public async Task<IList<string>> ChangeContactData(BaseViewModel actualViewModel, ContactDataItem contactDataItem)
        {
            var customerId = _userService.ActiveUser?.CustomerId;
            if (customerId == null || contactDataItem == null)
            {
                return null;
            }

            // Only phone and email are sent; both are copied even when null or empty.
            var contact = new Contact
            {
                Phone = contactDataItem.Phone,
                Email = contactDataItem.Email
            };

            return (await _connectionService
                    .Request<ApiBaseModel<IList<string>>>(
                        (apiClient, cancellationToken) => apiClient.Addresses.ChangeContactData(customerId, contact, cancellationToken),
                        actualViewModel, true, HttpStatusCode.Unauthorized))
                    .Data;
        }

        public async Task<string> ChangeContactPolicy(BaseViewModel actualViewModel, int policyTypeId)
        {
            // policyTypeId is passed through as is, with no range check here.
            var customerId = _userService.ActiveUser?.CustomerId;

            if (customerId == null)
            {
                return null;
            }

            return (await _connectionService
                    .Request<ApiBaseModel<string>>(
                        (apiClient, cancellationToken) => apiClient.Addresses.ChangeContactPolicy(customerId, policyTypeId, cancellationToken),
                        actualViewModel, true, HttpStatusCode.Unauthorized))
                    .Data;
        }
    }
}
