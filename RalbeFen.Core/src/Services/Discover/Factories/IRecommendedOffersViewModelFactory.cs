/*
 * Declares a standalone factory that turns a recommendation response and its offer into
 * recommended offer view models, with the same signature as IOfferFactory's method.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover.Factories
{
    public interface IRecommendedOffersViewModelFactory
    {
        IEnumerable<IOfferViewModel> CreateRecommendedOffers(
            RecommendationResponse recommendationResponse,
            Offer offer);
    }
}
