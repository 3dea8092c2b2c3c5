/*
 * Processes a ShopOffer's NBA content, returning the result wrapped in an Attempt.
 */
using RalbeFen.Core.Model.Shop;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.ViewModel.Shop.Processors;

public interface IShopOfferProcessor
{
    Attempt<ShopOffer> TryProcessNbaContent(ShopOffer shopOffer);
}
