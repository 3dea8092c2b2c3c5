/*
 * Maps an edited AddressItem back to the API Address for saving, copying fields one to one.
 */
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Model.Menu.Settings;

namespace RalbeFen.Core.Services.Settings.ContactData
{
    public class ContactDataMapper : IContactDataMapper
    {
        /// <summary>
        /// Fallback country code, used only when the item's Country is null; an empty string is
        /// kept.
        /// </summary>
        private const string COUNTRY = "POL";

        public Address ConvertAddressItemToAddress(AddressItem data)
        {
            return new Address
            {
                Locality = data.Locality,
                StreetName = data.StreetName,
                StreetNumber = data.StreetNumber,
                InternalAddress = data.InternalAddress,
                Postcode = data.Postcode,
                StreetType = data.StreetType,
                Country = data.Country ?? COUNTRY
            };
        }
    }
}
