/*
 * Phone and email pair exposed as one of the address info items.
 */
using RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails.Items;

namespace RalbeFen.Core.Model.Menu.Settings.Address;

public class ContactDataItem : IAddressInfoItem
{
    public string? Phone { get; set; }

    public string? Email { get; set; }
}
