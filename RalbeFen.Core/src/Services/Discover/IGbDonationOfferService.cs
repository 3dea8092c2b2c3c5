using System.Threading.Tasks;
using RalbeFen.Core.Model.Discover.Donations;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Single-offer service for the GB donation offer; the VAS details screen reads the tile
    /// under the name tile.
    /// </summary>
    public interface IGbDonationOfferService : ISingleOfferService<GbDonationOffer>
    {
        new Task<(bool offerFound, IOfferTileViewModel tile)> TryGetOffer(bool withBackendDataRefresh, BaseViewModel actualViewModel);
    }
}
