/*
 * Declares how promotions are fetched for a view model, either all of them or only those of one
 * subtype. The includeHiddenByConfig flag applies in both cases.
 */
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.TelvilinPromotion
{
    public interface IPromotionService
    {
        Task<IEnumerable<BasePromotion>> GetPromotions(bool includeHiddenByConfig,
            BaseViewModel viewModel);

        /// <summary>
        /// Narrows the results to TPromotion, which is constrained to BasePromotion subtypes.
        /// </summary>
        Task<IEnumerable<TPromotion>> GetPromotionsOfType<TPromotion>(bool includeHiddenByConfig,
            BaseViewModel viewModel)
            where TPromotion : BasePromotion;
    }
}
