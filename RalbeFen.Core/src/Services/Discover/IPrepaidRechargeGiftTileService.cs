using RalbeFen.Core.Model.Discover.Prepaid.RechargeGiftTile;

namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Collection offer service for prepaid recharge gift tiles.
    /// </summary>
    public interface IPrepaidRechargeGiftTileService : ICollectionOfferService<PrepaidRechargeGiftTile>
    {
    }
}
