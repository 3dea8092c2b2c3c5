using RalbeFen.Core.Model.Discover.Prepaid.VasGiftTile;

namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Collection offer service for prepaid VAS gift tiles.
    /// </summary>
    public interface IPrepaidVasGiftTileService : ICollectionOfferService<PrepaidVasGiftTile>
    {
    }
}
