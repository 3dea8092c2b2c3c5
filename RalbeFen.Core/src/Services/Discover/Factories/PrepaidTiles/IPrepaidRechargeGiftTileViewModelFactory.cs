using RalbeFen.Core.Model.Discover.Prepaid.RechargeGiftTile;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;

namespace RalbeFen.Core.Services.Discover.Factories.PrepaidTiles
{
    /// <summary>
    /// Builds the prepaid recharge gift tile view model from its promotion.
    /// </summary>
    public interface IPrepaidRechargeGiftTileViewModelFactory : IOfferTileViewModelFactory<PrepaidRechargeGiftTile, PrepaidRechargeGiftTileViewModel>
    {
    }
}
