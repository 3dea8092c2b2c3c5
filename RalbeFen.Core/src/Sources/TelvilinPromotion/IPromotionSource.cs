/*
 * Contract for one call that returns the PromotionResponse for the calling view model.
 */
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.ViewModel._base;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.TelvilinPromotion
{
    public interface IPromotionSource
    {
        Task<PromotionResponse> GetPromotionResponse(BaseViewModel viewModel);
    }
}
