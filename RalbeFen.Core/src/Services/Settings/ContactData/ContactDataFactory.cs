/*
 * Turns a customer's contact record and an optional installation address into view items for the
 * settings screens. CreateAddressItems builds the full info list in a fixed order: header, main
 * address, correspondence address, installation address, contact data and preferred contact
 * method. CreateAddressesList builds only the three address entries and asks for Polish
 * street-type wording. Each section builder returns null when its source data is missing, and
 * every result goes through AddIfNotNull. All address builders share ConvertStreetTypeToWording,
 * which turns the raw street-type code into display wording.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Model.Menu.Settings;
using RalbeFen.Core.Model.Menu.Settings.Address;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails.Items;

namespace RalbeFen.Core.Services.Settings.ContactData
{
    public class ContactDataFactory : IContactDataFactory
    {
        /// <summary>
        /// Raw street-type codes are matched exactly and case-sensitively in
        /// ConvertStreetTypeToWording, while the two ALEJ words are searched for inside the
        /// upper-cased street name.
        /// </summary>
        private const string AL_STREET_TYPE = "AL.";
        private const string AVENUE_STREET_TYPE = "AVENUE";
        private const string SHORT_STREET_STREET_TYPE = "UL.";
        private const string STREET_STREET_TYPE = "STREET";
        private const string WORDING_ALEJE = "ALEJE";
        private const string WORDING_ALEJA = "ALEJA";

        /// <summary>
        /// The order of the Add calls is the display order; the installation section is added only
        /// when the attempt yields a result.
        /// </summary>
        public IEnumerable<IAddressInfoItem> CreateAddressItems(CustomerContact customerContact, Attempt<InstallationAddress> attemptInstallationAddress)
        {
            var items = new List<IAddressInfoItem>();

            items.AddIfNotNull(CreateHeader(customerContact));
            items.AddIfNotNull(CreateMainAddress(customerContact));
            items.AddIfNotNull(CreateCorrespondenceAddress(customerContact?.PreferredCorrespondenceAddress));

            if (attemptInstallationAddress.TryResult(out var installationAddress))
            {
                items.AddIfNotNull(CreateInstallationAddress(installationAddress));
            }

            items.AddIfNotNull(CreateContactData(customerContact?.ContactData));
            items.AddIfNotNull(CreateMethodOfContact(customerContact?.PreferredMethodOfContact));

            return items;
        }

        /// <summary>
        /// Uses the same address builders as CreateAddressItems, but with isFromOffer set so street
        /// types come out in Polish wording, and without header, contact data or contact method.
        /// </summary>
        public IEnumerable<IAddressItem> CreateAddressesList(CustomerContact customerContact, Attempt<InstallationAddress> attemptInstallationAddress)
        {
            var items = new List<IAddressItem>();

            items.AddIfNotNull(CreateMainAddress(customerContact, true));
            items.AddIfNotNull(CreateCorrespondenceAddress(customerContact?.PreferredCorrespondenceAddress, true));

            if (attemptInstallationAddress.TryResult(out var installationAddress))
            {
                items.AddIfNotNull(CreateInstallationAddress(installationAddress, true));
            }

            return items;
        }

        /// <summary>
        /// A company customer is headed by the company name; otherwise first and last names are
        /// joined with a space, so with both names null the header is a single space.
        /// </summary>
        private static IAddressInfoItem CreateHeader(CustomerContact customerContact)
        {
            return !string.IsNullOrEmpty(customerContact.CompanyName)
                ? (IAddressInfoItem)new AddressHeader {Header = customerContact.CompanyName}
                : new AddressHeader {Header = $"{customerContact.FirstName} {customerContact.LastName}" };
        }

        /// <summary>
        /// Returns null when there is no main address. Person names are copied onto the item only
        /// for company customers, whose header shows the company name instead.
        /// </summary>
        private static AddressItem CreateMainAddress(CustomerContact customerContact, bool isFromOffer = false)
        {
            var address = customerContact.MainAddress;
            if (address == null)
            {
                return null;
            }

            var addressItem = new AddressItem
            {
                StreetType = ConvertStreetTypeToWording(address.StreetType, address.StreetName, isFromOffer),
                StreetName = address.StreetName,
                StreetNumber = address.StreetNumber,
                InternalAddress = address.InternalAddress,
                Postcode = address.Postcode,
                Locality = address.Locality,
                Country = address.Country,
                Type = AddressType.Main
            };

            if (string.IsNullOrEmpty(customerContact.CompanyName))
            {
                return addressItem;
            }

            addressItem.FirstName = customerContact.FirstName;
            addressItem.LastName = customerContact.LastName;

            return addressItem;
        }

        /// <summary>
        /// Built as a CorrespondenceAddressItem so it carries a Title, and returned as AddressItem
        /// so both list methods can use it.
        /// </summary>
        private static AddressItem CreateCorrespondenceAddress(RalbeFen.Api.Online.Model.Addresses.Address address, bool isFromOffer = false)
        {
            return address != null
                ? new CorrespondenceAddressItem
                {
                    Title = Wording.PAGE_SETTINGS_ADDRESSES_CORRESPONDENCE_ADDRESS,
                    StreetType = ConvertStreetTypeToWording(address.StreetType, address.StreetName, isFromOffer),
                    StreetName = address.StreetName,
                    StreetNumber = address.StreetNumber,
                    InternalAddress = address.InternalAddress,
                    Postcode = address.Postcode,
                    Locality = address.Locality,
                    Country = address.Country,
                    Type = AddressType.Correspondence
                }
                : null;
        }

        /// <summary>
        /// Omitted when there is no contact record or when phone and email are both null or empty;
        /// one of the two is enough to show the item.
        /// </summary>
        private static IAddressInfoItem CreateContactData(Contact contactData)
        {
            return contactData == null || (string.IsNullOrEmpty(contactData.Phone) && string.IsNullOrEmpty(contactData.Email))
                ? null
                : new ContactDataItem
                {
                    Phone = contactData.Phone,
                    Email = contactData.Email
                };
        }

        /// <summary>
        /// The numeric Id is mapped to a title; an Id outside the four known types still yields an
        /// item, with empty text.
        /// </summary>
        private static IAddressInfoItem CreateMethodOfContact(PreferredMethodOfContact preferredMethodOfContact)
        {
            if (preferredMethodOfContact == null)
                return null;

            int number = preferredMethodOfContact.Id;
            return new MethodOfContact()
            {
                Text = SetPreferredMethodOfContactFields(number)
            };
        }

        /// <summary>
        /// A non-empty Id is the condition for showing the address. Installation fields have other
        /// names and are mapped across: Street, EstateNumber, ApartmentNumber and City fill
        /// StreetName, StreetNumber, InternalAddress and Locality. It reuses
        /// CorrespondenceAddressItem with an installation title and type.
        /// </summary>
        private static AddressItem CreateInstallationAddress(InstallationAddress address, bool isFromOffer = false)
        {
            return !string.IsNullOrEmpty(address?.Id)
                ? new CorrespondenceAddressItem
                {
                    Title = Wording.PAGE_SETTINGS_ADDRESSES_INSTALLATION_ADDRESS,
                    StreetType = ConvertStreetTypeToWording(address.StreetType, address.Street, isFromOffer),
                    StreetName = address.Street,
                    StreetNumber = address.EstateNumber,
                    InternalAddress = address.ApartmentNumber,
                    Postcode = address.Postcode,
                    Locality = address.City,
                    Country = address.Country,
                    Type = AddressType.Installation
                }
                : null;
        }
        private static string SetPreferredMethodOfContactFields(int id)
        {
            switch ((MethodOfContactType)id)
            {
                case MethodOfContactType.Salon:
                    return Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_SALON_TITLE;
                case MethodOfContactType.Website:
                    return Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_WEBSITE_TITLE;
                case MethodOfContactType.CallGuide:
                    return Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_TALK_WITH_GUIDE_TITLE;
                case MethodOfContactType.MeetGuide:
                    return Wording.PAGE_SETTINGS_ADDRESSES_EDIT_CONTACT_METHOD_METTING_GUIDE_TITLE;
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        /// AVENUE and AL. map to the avenue wording, UL. and STREET to the street wording.
        /// onlyPolishWording picks GetPolishWording of the resource key over the current Wording
        /// value. Any other code, including null or a lower-case one, is returned unchanged.
        /// </summary>
        private static string ConvertStreetTypeToWording(string streetType, string streetName, bool onlyPolishWording = false)
        {
            switch (streetType)
            {
                case AVENUE_STREET_TYPE:
                case AL_STREET_TYPE:
                    // The avenue prefix is dropped when the street name is empty or already spells
                    // it out. For example, type AL. with name Aleja Lipowa upper-cases to ALEJA
                    // LIPOWA, which contains ALEJA, so the result is empty and the word is not
                    // shown twice.
                    if (string.IsNullOrEmpty(streetName) || streetName.ToUpper().Contains(WORDING_ALEJE)
                                                         || streetName.ToUpper().Contains(WORDING_ALEJA))
                    {
                        return string.Empty;
                    }
                    return onlyPolishWording ? "STREET_TYPE_AL".GetPolishWording() : Wording.STREET_TYPE_AL;
                case SHORT_STREET_STREET_TYPE:
                case STREET_STREET_TYPE:
                    return onlyPolishWording ? "STREET_TYPE_STREET".GetPolishWording() : Wording.STREET_TYPE_STREET;
                default:
                    return streetType;
            }
        }
    }
}
