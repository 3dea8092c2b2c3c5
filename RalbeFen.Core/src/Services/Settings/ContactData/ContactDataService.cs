/*
 * Forwards contact-data reads and changes from view models to the injected data source, handing it
 * the calling view model and, for reads, a data strategy. Each method awaits the data source and
 * returns its result unchanged, so nulls and empty attempts reach callers as they are.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Model.Menu.Settings;
using RalbeFen.Core.Model.Menu.Settings.Address;
using RalbeFen.Core.Services.Settings.ContactData.DataSource;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Settings.ContactData
{
    /// <summary>
    /// Thin pass-through to IContactDataSource; it adds no caching or validation of its own.
    /// </summary>
    public class ContactDataService : IContactDataService
    {
        /// <summary>
        /// The only dependency, shared by every method; the constructor stores it without a null
        /// check, so a null source fails only on the first call.
        /// </summary>
        private readonly IContactDataSource _dataSource;

        public ContactDataService(IContactDataSource contactDataSource)
        {
            _dataSource = contactDataSource;
        }

        /// <summary>
        /// TryCacheFirst is the default, so callers that need fresh data after a change must pass a
        /// different DataStrategy.
        /// </summary>
        public async Task<CustomerContact> GetFullContactData(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            return await _dataSource.GetFullContactData(actualViewModel, dataStrategy);
        }

        /// <summary>
        /// Defaults to NewIfNotCached like the contact read; the attempt comes back empty when the
        /// data source finds no usable installation address.
        /// </summary>
        public async Task<Attempt<InstallationAddress>> GetInstallationAddresses(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached)
        {
            return await _dataSource.GetInstallationAddresses(actualViewModel, dataStrategy);
        }

        /// <summary>
        /// A null result means the data source sent nothing.
        /// </summary>
        public async Task<IList<string>> ChangeContactData(BaseViewModel actualViewModel, ContactDataItem contactDataItem)
        {
            return await _dataSource.ChangeContactData(actualViewModel, contactDataItem);
        }

        public async Task<IList<string>> ChangeCorrespondenceAddress(BaseViewModel actualViewModel, AddressItem addressItem)
        {
            return await _dataSource.ChangeCorrespondenceAddress(actualViewModel, addressItem);
        }

        /// <summary>
        /// The policy id is forwarded as given, with no range check here.
        /// </summary>
        public async Task<string> ChangeContactPolicy(BaseViewModel actualViewModel, int policyTypeId)
        {
            return await _dataSource.ChangeContactPolicy(actualViewModel, policyTypeId);
        }
    }
}
