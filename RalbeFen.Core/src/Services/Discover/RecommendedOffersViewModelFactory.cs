/*
 * Expands a recommendation response into one recommended-offer view model per AI recommendation,
 * each built through the MvvmCross IoC container and tied to the parent offer. Description and
 * subtitle come from a format string, which the injected text processor fills in for each
 * recommendation. The format comes from the offer's recommendation config when it is set and from
 * the wording defaults otherwise.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Discover.Factories;
using MvvmCross;

namespace RalbeFen.Core.Services.Discover
{
    public class RecommendedOffersViewModelFactory : IRecommendedOffersViewModelFactory
    {
        private readonly IOfferTextProcessor<AiRecommendation> _textProcessor;

        public RecommendedOffersViewModelFactory(IOfferTextProcessor<AiRecommendation> textProcessor)
        {
            _textProcessor = textProcessor;
        }

        /// <summary>
        /// Iterator method: nothing runs until enumeration, and each enumeration constructs fresh
        /// view models. A null response, or any missing level down to the recommendation list,
        /// yields an empty sequence instead of throwing.
        /// </summary>
        public IEnumerable<IOfferViewModel> CreateRecommendedOffers(RecommendationResponse recommendationResponse,
            Offer offer)
        {
            var aiRecommendations = recommendationResponse?.Content?.Recommendations?.Recommended?.RecommendationsList;
            if (aiRecommendations == null)
                yield break;
            foreach (AiRecommendation aiRecommendation in aiRecommendations)
            {
                var viewModel = Mvx.IoCProvider.IoCConstruct<RecommendedOfferViewModel>();

                // Every view model from one response carries the same campaign id, so Id does not
                // tell the recommendations within a batch apart.
                viewModel.Id = recommendationResponse.Content.Recommendations.CampaignId;
                viewModel.Title = aiRecommendation.Title;
                viewModel.Description =
                    GetDescription(aiRecommendation, offer.Config?.RecommendationConfig?.DescriptionFormat);
                viewModel.Subtitle = GetSubtitle(aiRecommendation, offer.Config?.RecommendationConfig?.SubtitleFormat);
                viewModel.PhotoType = OfferPhotoType.Product;
                viewModel.ImageUrl = aiRecommendation.ImageLink.OriginalString;
                viewModel.OfferCategory = offer.Config.Category;
                viewModel.Recommendation = aiRecommendation;
                viewModel.Offer = offer;
                viewModel.Priority = offer.Priority;

                yield return viewModel;
            }
        }

        private string GetDescription(AiRecommendation aiRecommendation, string configuredDescriptionFormat)
        {
            return GetFormattedText(
                aiRecommendation,
                configuredDescriptionFormat,
                Wording.PAGE_DISCOVER_RECOMMENDED_DESCRIPTION_FORMAT);
        }

        /// <summary>
        /// The format goes by ref to TryGetText, which writes the finished text back into it. A
        /// null or empty configured format falls back to the default, and if the processor reports
        /// failure the caller gets an empty string rather than the unfilled format.
        /// </summary>
        private string GetFormattedText(
            AiRecommendation aiRecommendation,
            string configuredTextFormat,
            string defaultTextFormat)
        {
            string format = string.IsNullOrEmpty(configuredTextFormat) ? defaultTextFormat : configuredTextFormat;
            if (!_textProcessor.TryGetText(aiRecommendation, ref format))
            {
                return string.Empty;
            }

            return format;
        }

        private string GetSubtitle(AiRecommendation aiRecommendation, string configuredSubtitleFormat)
        {
            return GetFormattedText(
                aiRecommendation,
                configuredSubtitleFormat,
                Wording.PAGE_DISCOVER_RECOMMENDED_SUBTITLE_FORMAT);
        }
    }
}
