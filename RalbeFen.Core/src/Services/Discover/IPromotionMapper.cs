/*
 * Converts a sequence of promotions into items of T; the out modifier makes T covariant.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Services.Discover
{
    public interface IPromotionMapper<out T>
    {
        IEnumerable<T> Map(IEnumerable<Promotion> promotionData);
    }
}
