/*
 * Declares the contact data service used by view models. Its methods mirror the data source, but
 * the reads default to DataStrategy.NewIfNotCached, so callers can leave the strategy out.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Model.Menu.Settings.Address;
using RalbeFen.Core.Model.Menu.Settings;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Settings.ContactData
{
    public interface IContactDataService
    {
        /// <summary>
        /// By default, cached contact data is reused if present and fetched only when absent.
        /// </summary>
        Task<CustomerContact> GetFullContactData(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        Task<Attempt<InstallationAddress>> GetInstallationAddresses(BaseViewModel actualViewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        /// <summary>
        /// Changing contact data and changing the correspondence address both return a list of
        /// strings, and the policy change returns a single string.
        /// </summary>
        Task<IList<string>> ChangeContactData(BaseViewModel actualViewModel, ContactDataItem contactDataItem);

        Task<IList<string>> ChangeCorrespondenceAddress(BaseViewModel actualViewModel, AddressItem addressItem);

        Task<string> ChangeContactPolicy(BaseViewModel actualViewModel, int policyTypeId);
    }
}
