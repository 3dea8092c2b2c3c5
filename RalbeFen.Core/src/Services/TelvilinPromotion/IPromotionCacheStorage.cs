using RalbeFen.Api.Online.Cache;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    /// <summary>
    /// The API cache storage kept apart for promotions, whose JSON carries type names.
    /// </summary>
    public interface IPromotionCacheStorage : IApiCacheStorage
    {
    }
}
