/*
 * Declares how offer view models are made: one configured view model from an Offer, and a sequence
 * of recommended offers from a recommendation response together with that offer.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover.Factories
{
    public interface IOfferFactory
    {
        BaseOfferViewModel CreateConfiguredOffer(Offer offer);

        IEnumerable<IOfferViewModel> CreateRecommendedOffers(RecommendationResponse recommendationResponse, Offer offer);
    }
}
