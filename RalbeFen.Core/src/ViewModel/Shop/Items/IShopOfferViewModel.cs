/*
 * Empty marker interface; it declares no members for implementers.
 */
namespace RalbeFen.Core.ViewModel.Shop.Items
{
    public interface IShopOfferViewModel
    {
    }
}
