/*
 * Builds a list of items from a template and a named JSON array inside NBA content. Each array
 * element gets a fresh copy of the template, made by serializing and deserializing it, whose text
 * properties are then filled from that element. The outcome is all-or-nothing: a missing or
 * unreadable array, or any element whose fill fails, returns an Attempt with no result. The caller
 * names the array with itemNbaCollectionName.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class NbaRecommendationTemplateProcessor : INbaRecommendationTemplateProcessor
    {
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IOfferItemTextProcessor<NbaContent> _offerItemTextProcessor;
        private readonly IAnalyticsService _analyticsService;

        public NbaRecommendationTemplateProcessor(IJsonSerializer jsonSerializer,
            IOfferItemTextProcessor<NbaContent> offerItemTextProcessor,
            IAnalyticsService analyticsService)
        {
            _jsonSerializer = jsonSerializer;
            _offerItemTextProcessor = offerItemTextProcessor;
            _analyticsService = analyticsService;
        }

        public Attempt<IList<TTarget>> ProcessTemplateAndExtractItemsFromNba<TTarget>(NbaContent nbaContent, TTarget template, string itemNbaCollectionName)
        {
            if (!TryGetNbaCollection(nbaContent, itemNbaCollectionName, out var recommendationsArray))
            {
                return new Attempt<IList<TTarget>>();
            }
            var result = recommendationsArray
                .Select(nbaItem => TryCreateFilledTemplateInstanceFromNba(template, nbaItem)).ToList();
            if (result.Any(attempt => !attempt.HasResult))
            {
                return new Attempt<IList<TTarget>>();
            }
            return new Attempt<IList<TTarget>>(result.Select(attempt => attempt.Result).ToList());
        }

        private Attempt<TTarget> TryCreateFilledTemplateInstanceFromNba<TTarget>(TTarget template, JToken nbaItem)
        {
            // The JSON round trip gives each element its own instance, so filled values never
            // reach the shared template or other items.
            var itemToProcess = _jsonSerializer.Deserialize<TTarget>(_jsonSerializer.Serialize(template));
            bool success = _offerItemTextProcessor.FillTextProperties(
                itemToProcess,
                new NbaContent { ContentJson = nbaItem });
            if (!success)
            {
                return new Attempt<TTarget>();
            }
            return new Attempt<TTarget>(itemToProcess);
        }

        private bool TryGetNbaCollection(NbaContent recommendation, string attributeName, out IList<JToken> result)
        {
            try
            {
                // A missing attribute gives null, which is reported as failure without logging.
                result = recommendation.ContentJson.Value<JArray>(attributeName)?.Children().ToList();
                return result != null;
            }
            catch (System.Exception e)
            {
                // Any exception is both logged and sent to analytics, and the lookup then fails
                // with a null result.
                Log.Exception(this, e, nameof(TryGetNbaCollection));
                _analyticsService.TrackException(e, string.Empty);
            }
            result = null;
            return false;
        }
    }
}
