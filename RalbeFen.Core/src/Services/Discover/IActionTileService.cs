using RalbeFen.Core.Model.Discover.ActionTile;

namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Single-offer service for action tiles.
    /// </summary>
    public interface IActionTileService : ISingleOfferService<ActionTile>
    {
    }
}
