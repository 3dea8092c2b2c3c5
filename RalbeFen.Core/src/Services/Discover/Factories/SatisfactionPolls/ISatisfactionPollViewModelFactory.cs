using RalbeFen.Core.Model.Discover.SatisfactionPoll;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover.Factories.SatisfactionPolls
{
    /// <summary>
    /// Builds the satisfaction poll tile view model from its promotion.
    /// </summary>
    public interface ISatisfactionPollViewModelFactory : IOfferTileViewModelFactory<SatisfactionPoll, SatisfactionPollTileViewModel>
    {
    }
}
