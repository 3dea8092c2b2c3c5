namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Single-offer service for text header tiles.
    /// </summary>
    public interface ITextHeaderTileService : ISingleOfferService<Model.Discover.TextHeaderTile.TextHeaderTile>
    {
    }
}
