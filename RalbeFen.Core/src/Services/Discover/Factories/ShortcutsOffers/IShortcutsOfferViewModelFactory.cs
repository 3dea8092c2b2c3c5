using RalbeFen.Core.Model.Discover.ShortcutsOffers;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover.Factories.ShortcutsOffers;

/// <summary>
/// Builds the shortcuts offer tile view model from its promotion.
/// </summary>
public interface IShortcutsOfferViewModelFactory : IOfferTileViewModelFactory<ShortcutsOffer, ShortcutsOfferViewModel>
{
}
