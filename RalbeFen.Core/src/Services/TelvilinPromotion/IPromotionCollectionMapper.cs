/*
 * Declares the mapping of raw Promotion data into BasePromotion objects for a whole sequence.
 */
using RalbeFen.Core.Model.TelvilinPromotion;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    public interface IPromotionCollectionMapper
    {
        IEnumerable<BasePromotion> Map(IEnumerable<Promotion> promotionData);
    }
}
