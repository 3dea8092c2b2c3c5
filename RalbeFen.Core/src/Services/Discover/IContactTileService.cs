namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Single-offer service for contact tiles.
    /// </summary>
    public interface IContactTileService : ISingleOfferService<Model.Discover.ContactTile.ContactTile>
    {
    }
}
