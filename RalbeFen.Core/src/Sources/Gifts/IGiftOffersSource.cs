/*
 * Contract for gift offers: listing offers for a customer, activating a gift to get back a hash
 * string, and recording that a gift was opened or activated.
 */
using RalbeFen.Core.Model.Discover.GiftOffers;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Gifts
{
    public interface IGiftOffersSource
    {
        /// <summary>
        /// Takes GiftInfo before customerId, while SetGiftActivated takes them in the reverse
        /// order, so keep argument order in mind when calling.
        /// </summary>
        public Task SetGiftOpened(GiftInfo giftInfo, string customerId);
        public Task<string> ActivateGiftAndGetHash(string businessId, string customerId, GiftInfo giftInfo, BaseViewModel actualViewModel);
        public Task<IEnumerable<GiftOffer>> GetGiftsOffers(string customerId, bool includeHiddenByConfig, BaseViewModel actualViewModel);
        public Task SetGiftActivated(string customerId, GiftInfo giftInfo);
    }
}
