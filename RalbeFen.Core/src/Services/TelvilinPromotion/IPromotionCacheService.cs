/*
 * Declares the cache for a single PromotionResponse: read, save and remove, with no key.
 */
using RalbeFen.Core.Model.TelvilinPromotion;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    public interface IPromotionCacheService
    {
        Task<PromotionResponse> GetCachedResponse();

        /// <summary>
        /// The save call returns a PromotionResponse, so the caller can chain on the saved value.
        /// </summary>
        Task<PromotionResponse> SaveCachedResponse(PromotionResponse promotionResponse);

        Task RemoveCachedResponse();
    }
}
