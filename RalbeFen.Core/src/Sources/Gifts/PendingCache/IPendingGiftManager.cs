/*
 * Contract for recording gift changes by GiftInfo and customer id, either with an optional
 * activated hash id or with an explicit GiftStatus, and for updating a set of gift infos from the
 * cache.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.GiftOffers;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Gifts.PendingCache
{
    public interface IPendingGiftManager
    {
        /// <summary>
        /// activatedHashId defaults to null, so a call with only GiftInfo and customerId binds to
        /// this overload and not the GiftStatus one.
        /// </summary>
        Task AddOrUpdateGiftChangeInfo(GiftInfo giftInfo, string customerId, string activatedHashId = null);
        Task AddOrUpdateGiftChangeInfo(GiftInfo giftInfo, string customerId, GiftStatus giftStatus);
        Task UpdateGiftInfosFromCache(IEnumerable<GiftInfo> giftsInfo, string customerId);
    }
}
