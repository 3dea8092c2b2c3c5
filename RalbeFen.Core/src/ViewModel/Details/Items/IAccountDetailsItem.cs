/*
 * Empty marker interface; it declares no members for implementers.
 */
namespace RalbeFen.Core.ViewModel.Details.Items
{
    public interface IAccountDetailsItem
    {
    }
}
