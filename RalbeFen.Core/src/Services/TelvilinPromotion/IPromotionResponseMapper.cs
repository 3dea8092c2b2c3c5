/*
 * Declares mapping of a source value into a Promotion. T is contravariant, so a mapper for a base
 * type can serve for a derived one.
 */
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    public interface IPromotionResponseMapper<in T>
    {
        Promotion Map(T promotion);
    }
}
