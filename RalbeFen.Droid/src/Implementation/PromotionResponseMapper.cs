using System;
using System.Linq;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinPromotion;
using SdkPromotion = Com.Telvilin.Sdk.Promotions.Model.Promotion.Promotion;
using SdkPromotionType = Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType;

namespace RalbeFen.Droid.Implementation
{
    /// <summary>
    /// Copies an SDK promotion into the shared model: the fields the promotion mappers read
    /// (uuid, code, name, description, images, priority, type and the raw params text).
    /// </summary>
    public class PromotionResponseMapper : IPromotionResponseMapper<SdkPromotion>
    {
        public Promotion Map(SdkPromotion promotion)
        {
            return new Promotion
            {
                Uuid = Guid.Parse(promotion.Uuid),
                Code = promotion.Code,
                Name = promotion.Name,
                Description = promotion.Description,
                Images = promotion.Images?.Select(image => new PromotionImage
                {
                    Url = image.Url,
                    Type = image.Type?.ApiName
                }).ToArray(),
                Priority = promotion.Priority,
                Type = SdkPromotionType.Custom?.Equals(promotion.Type) == true ? PromotionType.Custom : PromotionType.General,
                Params = promotion.Params
            };
        }
    }
}
