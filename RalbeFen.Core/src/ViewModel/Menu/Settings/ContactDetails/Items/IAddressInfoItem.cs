/*
 * Empty marker interface with no members for implementing classes.
 */
namespace RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails.Items
{
    public interface IAddressInfoItem
    {
    }
}
