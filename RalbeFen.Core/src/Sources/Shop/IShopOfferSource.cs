/*
 * Contract for loading ShopOffer items for the calling view model.
 */
using RalbeFen.Core.Model.Shop;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Shop
{
    public interface IShopOfferSource
    {
        Task<IEnumerable<ShopOffer>> GetShopOffers(BaseViewModel viewModel);
    }
}
