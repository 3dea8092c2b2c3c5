/*
 * Turns a recommendation response and its Offer into offer view models; IOfferFactory declares the
 * same method signature.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Core.Services.Discover
{
    public interface IRecommendedOffersViewModelFactory
    {
        IEnumerable<IOfferViewModel> CreateRecommendedOffers(RecommendationResponse recommendationResponse,
            Offer offer);
    }
}
