/*
 * Builds offer view models from an Offer: a configured offer, a fillable offer, or a sequence of
 * recommended offers driven by a RecommendationResponse.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover;

namespace RalbeFen.Core.Services.Discover
{
    public interface IOfferFactory
    {
        OfferViewModel CreateConfiguredOffer(Offer offer);
        IEnumerable<IOfferViewModel> CreateRecommendedOffers(RecommendationResponse recommendationResponse, Offer offer);
        FillableOfferViewModel CreateFillableOffer(Offer offer);
    }
}
