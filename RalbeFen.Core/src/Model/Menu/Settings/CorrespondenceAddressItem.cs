/*
 * Address item with an added title string.
 */
namespace RalbeFen.Core.Model.Menu.Settings;

public class CorrespondenceAddressItem : AddressItem
{
    public string? Title { get; set; }
}
