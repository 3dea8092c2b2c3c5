/*
 * Turns an AI recommendation response into one recommended-offer card per recommendation, all tied
 * to the same configured offer. Description, subtitle and link come from format strings that the
 * text processor fills from each recommendation. Those formats come from the offer's
 * recommendation config or, for description and subtitle, from default wordings. Cards are created
 * lazily and one at a time: a recommendation that throws is logged and tracked, then skipped, so
 * one bad entry does not end the sequence.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;
using MvvmCross;

namespace RalbeFen.Core.Services.Discover.Factories;

public class RecommendedOffersViewModelFactory : IRecommendedOffersViewModelFactory {
    private readonly IOfferTextProcessor<AiRecommendation> _textProcessor;
    private readonly IAnalyticsService _analyticsService;

    public RecommendedOffersViewModelFactory(IOfferTextProcessor<AiRecommendation> textProcessor, IAnalyticsService analyticsService) {
        _textProcessor = textProcessor;
        _analyticsService = analyticsService;
    }

    /// <summary>
    /// This is an iterator, so nothing runs until it is enumerated, and each enumeration builds the
    /// view models again. A null anywhere along the Content, Recommendations, Recommended or list
    /// chain yields an empty sequence rather than an error.
    /// </summary>
    public IEnumerable<IOfferViewModel> CreateRecommendedOffers(RecommendationResponse recommendationResponse, Offer offer) {
        var recommended = recommendationResponse?.Content?.Recommendations?.Recommended;
        if (recommended?.RecommendationsList is null)
            yield break;

        foreach (var aiRecommendation in recommended.RecommendationsList) {
            IOfferViewModel offerVM = null;
            try {
                offerVM = CreateRecommendedOfferViewModel(recommendationResponse, offer, aiRecommendation);
            }
            catch (Exception e) {
                Log.Exception(this, e, nameof(CreateRecommendedOffers));
                _analyticsService.TrackException(e);
            }

            if (offerVM is not null) {
                yield return offerVM;
            }
        }
    }

    private IOfferViewModel CreateRecommendedOfferViewModel(RecommendationResponse recommendationResponse, Offer offer, AiRecommendation recommendation) {
        var offerViewModel = Mvx.IoCProvider.IoCConstruct<RecommendedOfferViewModel>();
        // Every card from one response gets the offer's Uuid as its Id, so Id alone does not tell
        // the cards apart; Recommendation holds the individual item.
        offerViewModel.Id = offer.Uuid;
        offerViewModel.CampaignId = recommendationResponse.Content.Recommendations.CampaignId;
        offerViewModel.Title = recommendation.Title;
        offerViewModel.Description = GetDescription(recommendation, offer.Config?.RecommendationConfig?.DescriptionFormat);
        offerViewModel.Subtitle = GetSubtitle(recommendation, offer.Config?.RecommendationConfig?.SubtitleFormat);
        offerViewModel.Link = GetLink(recommendation, offer.Config?.RecommendationConfig?.LinkFormat);
        offerViewModel.PhotoType = OfferPhotoType.Product;
        // A null ImageLink throws here, and the caller's catch turns that into a skipped
        // recommendation.
        offerViewModel.ImageUrl = recommendation.ImageLink.OriginalString;
        offerViewModel.OfferCategory = offer.Config?.Category;
        offerViewModel.TabsWithThisOffer = offer.Config?.TabsWithThisOffer;
        offerViewModel.Recommendation = recommendation;
        offerViewModel.Offer = offer;
        offerViewModel.Priority = offer.Priority;
        return offerViewModel;
    }

    private string GetDescription(AiRecommendation aiRecommendation, string configuredDescriptionFormat) {
        return GetFormattedText(aiRecommendation, configuredDescriptionFormat, Wording.PAGE_DISCOVER_RECOMMENDED_DESCRIPTION_FORMAT);
    }

    private string GetSubtitle(AiRecommendation aiRecommendation, string configuredSubtitleFormat) {
        return GetFormattedText(aiRecommendation, configuredSubtitleFormat, Wording.PAGE_DISCOVER_RECOMMENDED_SUBTITLE_FORMAT);
    }

    /// <summary>
    /// Falls back to the raw recommendation link when no link format is configured or the processor
    /// cannot fill the format. Unlike description and subtitle, links have no default wording
    /// format.
    /// </summary>
    private string GetLink(AiRecommendation aiRecommendation, string linkFormat) {
        if (string.IsNullOrEmpty(linkFormat)) {
            return aiRecommendation.Link.OriginalString;
        }

        if (!_textProcessor.TryGetText(aiRecommendation, ref linkFormat)) {
            return aiRecommendation.Link.OriginalString;
        }

        return linkFormat;
    }
            
    /// <summary>
    /// TryGetText rewrites the format in place through ref. An empty configured format falls back
    /// to the default wording. If filling fails, the result is an empty string rather than the
    /// unfilled template.
    /// </summary>
    private string GetFormattedText(AiRecommendation aiRecommendation, string configuredTextFormat, string defaultTextFormat) {
        var format = string.IsNullOrEmpty(configuredTextFormat) ? defaultTextFormat : configuredTextFormat;
        if (!_textProcessor.TryGetText(aiRecommendation, ref format)) {
            return string.Empty;
        }

        return format;
    }
}
