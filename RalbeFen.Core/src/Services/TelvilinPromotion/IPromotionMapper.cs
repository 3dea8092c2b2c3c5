/*
 * Declares a mapper that builds a typed promotion from a raw Promotion. The caller can pass
 * Json.NET settings for the config part.
 */
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.TelvilinPromotion;
using Newtonsoft.Json;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    public interface IPromotionMapper
    {
        /// <summary>
        /// new() lets the mapper construct TPromotionType itself. When serializerSettings is null,
        /// Json.NET falls back to its default settings.
        /// </summary>
        TPromotionType Map<TPromotionType, TConfigType>(Promotion promotion,
            JsonSerializerSettings serializerSettings = null)
            where TPromotionType : BasePromotion<TConfigType>, new()
            where TConfigType : BaseOfferConfig;
    }
}
