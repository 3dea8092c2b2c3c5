/*
 * Holds a person's name and postal address, with read-only properties that join the stored parts
 * into display lines.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails.Items;

namespace RalbeFen.Core.Model.Menu.Settings;

public class AddressItem : IAddressItem, IAddressInfoItem
{
    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public string? StreetType { get; set; }

    public string? StreetName { get; set; }

    public string? StreetNumber { get; set; }

    public string? InternalAddress { get; set; }

    public string? Postcode { get; set; }

    public string? Locality { get; set; }

    /// <summary>
    /// Null parts concatenate as empty, so an item with only a last name yields a leading space.
    /// </summary>
    public string Name => FirstName + " " + LastName;

    /// <summary>
    /// Street type and internal address appear with their separator only when non-empty: StreetName
    /// "Main", StreetNumber "5", InternalAddress "3" gives "Main 5/3".
    /// </summary>
    public string AddressLine1 =>
        (string.IsNullOrEmpty(StreetType) ? string.Empty : StreetType + " ")
        + StreetName + " " + StreetNumber
        + (string.IsNullOrEmpty(InternalAddress) ? string.Empty : "/" + InternalAddress);

    public string? AddressLine2
    {
        get
        {
            // Numeric postcodes use the custom format 00-000: "12345" becomes "12-345", and
            // "01234" parses to 1234 yet keeps its leading zero as "01-234".
            if (int.TryParse(Postcode, out var postcodeNumber))
            {
                return $"{postcodeNumber:00-000} {Locality}";
            }

            if (!string.IsNullOrEmpty(Postcode))
            {
                return Postcode + " " + Locality;
            }

            // Without a postcode only Locality is returned, and it may be null.
            return Locality;
        }
    }

    public List<IContent>? Items { get; set; }

    public string? Country { get; set; }

    public AddressType Type { get; set; }
}
