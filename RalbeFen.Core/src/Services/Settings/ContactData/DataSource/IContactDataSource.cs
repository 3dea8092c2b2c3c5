/*
 * Declares the lower-level source for customer contact data and installation addresses, plus the
 * calls that change that data. Unlike the service contract, its read methods require an explicit
 * DataStrategy, so the caller chooses the caching behaviour.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Model.Menu.Settings;
using RalbeFen.Core.Model.Menu.Settings.Address;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Settings.ContactData.DataSource
{
    public interface IContactDataSource
    {
        Task<CustomerContact> GetFullContactData(BaseViewModel actualViewModel, DataStrategy dataStrategy);

        /// <summary>
        /// The result is wrapped in Attempt, so a missing installation address is an expected
        /// outcome rather than an exception.
        /// </summary>
        Task<Attempt<InstallationAddress>> GetInstallationAddresses(BaseViewModel actualViewModel, DataStrategy dataStrategy);

        /// <summary>
        /// The change calls return strings from the operation: a list for address and contact data,
        /// a single string for the policy change.
        /// </summary>
        Task<IList<string>> ChangeCorrespondenceAddress(BaseViewModel actualViewModel, AddressItem address);

        Task<IList<string>> ChangeContactData(BaseViewModel actualViewModel, ContactDataItem contactDataItem);

        Task<string> ChangeContactPolicy(BaseViewModel actualViewModel, int policyTypeId);
    }
}
