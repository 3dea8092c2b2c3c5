/*
 * Contract for loading GbDonationOffer items. A boolean includeHiddenByConfig is passed with each
 * call together with the calling view model.
 */
using RalbeFen.Core.Model.Discover.Donations;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.GbDonations
{
    public interface IGbDonationOfferSource
    {
        Task<IEnumerable<GbDonationOffer>> GetGbDonationOffers(bool includeHiddenByConfig, BaseViewModel viewModel);
    }
}
