using RalbeFen.Core.Model.Discover.PromotionalBanner;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover.Factories.PromotionalBanners
{
    /// <summary>
    /// Builds the promotional banner tile view model from its promotion.
    /// </summary>
    public interface IPromotionalBannerViewModelFactory : IOfferTileViewModelFactory<PromotionalBanner, PromotionalBannerViewModel>
    {
    }
}
