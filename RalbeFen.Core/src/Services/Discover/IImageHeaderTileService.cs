namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Single-offer service for image header tiles.
    /// </summary>
    public interface IImageHeaderTileService : ISingleOfferService<Model.Discover.ImageHeaderTile.ImageHeaderTile>
    {
    }
}
