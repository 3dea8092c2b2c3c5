/*
 * Extends the single-offer service for GiftOffer with lookups by id and for products that can take
 * a gift. FindProductInfoByActivatedHash is synchronous and works on a product list the caller
 * supplies, such as one from GetProductsWithAvailableGift.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.ViewModel._base;
using Guid = System.Guid;

namespace RalbeFen.Core.Services.Discover
{
    public interface IGiftOfferService : ISingleOfferService<GiftOffer>
    {
        Task<GiftOffer> GetGiftOfferById(Guid id, BaseViewModel actualViewModel);
        Task<IList<BaseProductInfo>> GetProductsWithAvailableGift(GiftInfo giftInfo, BaseViewModel baseViewModel);
        Task<BaseProductInfo> GetFirstValidProductInfo(GiftInfo giftInfo, BaseViewModel actualViewModel);
        BaseProductInfo FindProductInfoByActivatedHash(GiftInfo giftInfo, IList<BaseProductInfo> productsInfo);
    }
}
