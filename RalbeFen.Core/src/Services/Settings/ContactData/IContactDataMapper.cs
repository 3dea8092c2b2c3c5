/*
 * Declares the conversion from a settings AddressItem into the API Address model.
 */
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Model.Menu.Settings;

namespace RalbeFen.Core.Services.Settings.ContactData
{
    public interface IContactDataMapper
    {
        Address ConvertAddressItemToAddress(AddressItem data);
    }
}
