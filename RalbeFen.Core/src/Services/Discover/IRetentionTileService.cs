using RalbeFen.Core.Model.Discover.Retention;

namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Collection offer service for retention tiles.
    /// </summary>
    public interface IRetentionTileService : ICollectionOfferService<RetentionTile>
    {
    }
}
