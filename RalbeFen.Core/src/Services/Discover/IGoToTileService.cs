namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Single-offer service for go-to tiles.
    /// </summary>
    public interface IGoToTileService : ISingleOfferService<Model.Discover.GoToTile.GoToTile>
    {
    }
}
