using RalbeFen.Core.Model.Discover.ShortcutsOffers;

namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Collection offer service for shortcuts offers.
    /// </summary>
    public interface IShortcutsOfferService : ICollectionOfferService<ShortcutsOffer>
    {
    }
}
