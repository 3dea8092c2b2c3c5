namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Single-offer service for info tiles.
    /// </summary>
    public interface IInfoTileService : ISingleOfferService<Model.Discover.InfoTile.InfoTile>
    {
    }
}
