using RalbeFen.Core.Model.Discover.Prepaid.VasGiftTile;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;

namespace RalbeFen.Core.Services.Discover.Factories.PrepaidTiles
{
    /// <summary>
    /// Builds the prepaid VAS gift tile view model from its promotion.
    /// </summary>
    public interface IPrepaidVasGiftTileViewModelFactory : IOfferTileViewModelFactory<PrepaidVasGiftTile, PrepaidVasGiftTileViewModel>
    {
    }
}
