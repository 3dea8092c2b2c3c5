/*
 * Declares a try-style async lookup of one offer tile that returns a found flag with the view
 * model and can include offers hidden by configuration.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover
{
    public interface ISingleOfferService
    {
        Task<(bool offerFound, IOfferTileViewModel viewModel)> TryGetOffer(bool includeHiddenByConfig, BaseViewModel actualViewModel);
    }

    /// <summary>
    /// The generic form adds no members and limits TOffer to BasePromotion.
    /// </summary>
    public interface ISingleOfferService<TOffer> : ISingleOfferService where TOffer : BasePromotion
    {
    }
}
