/*
 * Reads the {serviceNumber} placeholder from NBA content through the injected text processor. It
 * returns the resolved value, or an empty string when the placeholder cannot be resolved.
 */
using RalbeFen.Core.Model.TelvilinDocument;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class NbaRecommendationProcessor : INbaRecommendationProcessor
    {
        private const string SERVICE_NUMBER = "{serviceNumber}";

        private readonly IOfferTextProcessor<NbaContent> _offerTextProcessor;

        public NbaRecommendationProcessor(IOfferTextProcessor<NbaContent> offerTextProcessor)
        {
            _offerTextProcessor = offerTextProcessor;
        }

        public string GetServiceNumber(NbaContent nbaContent)
        {
            // The constant serves as both the placeholder and the ref input that TryGetText
            // overwrites on success.
            var recommendationTargetBusinessId = SERVICE_NUMBER;
            if (!_offerTextProcessor.TryGetText(nbaContent, ref recommendationTargetBusinessId))
            {
                return string.Empty;
            }
            return recommendationTargetBusinessId;
        }
    }
}
