/*
 * Declares how contact data and an optional installation address are turned into display items.
 * Both methods take the same two inputs and differ only in the item interface they produce.
 */
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Model.Menu.Settings;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails.Items;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Settings.ContactData
{
    public interface IContactDataFactory
    {
        IEnumerable<IAddressInfoItem> CreateAddressItems(CustomerContact customerContact, Attempt<InstallationAddress> attemptInstallationAddress);
        IEnumerable<IAddressItem> CreateAddressesList(CustomerContact customerContact, Attempt<InstallationAddress> attemptInstallationAddress);
    }
}
