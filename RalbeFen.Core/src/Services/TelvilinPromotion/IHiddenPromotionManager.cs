/*
 * Declares the store of hidden promotions. A promotion can be added by uuid or as an object, and
 * the store filters hidden entries out of a promotion sequence.
 */
using RalbeFen.Core.Model.TelvilinPromotion;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    public interface IHiddenPromotionManager
    {
        Task Add(Guid uuid);
        Task Add(BasePromotion promotion);
        Task<IEnumerable<Promotion>> FilterOutHidden(IEnumerable<Promotion> promotions);
    }
}
