/*
 * Declares a single lookup for the default shop offer, wrapped in Attempt so that having no offer
 * is a normal result.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Shop;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Shop
{
    public interface IShopOfferService
    {
        Task<Attempt<ShopOffer>> TryGetDefaultShopOffer(BaseViewModel actualViewModel);
    }
}
