/*
 * Maps a GbDonationOffer to a GbDonationOffer.
 */
using RalbeFen.Core.Model.Discover.Donations;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public interface IGbDonationProcessor
    {
        GbDonationOffer ProcessNbaContent(GbDonationOffer gbDonationOffer);
    }
}
