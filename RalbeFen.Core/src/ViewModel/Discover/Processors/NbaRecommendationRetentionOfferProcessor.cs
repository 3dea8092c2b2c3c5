/*
 * Expands a retention tile into zero or more tiles filled from NBA recommendation JSON. A tile
 * without Config is yielded unchanged, and one with Config but no NbaContent yields nothing. When
 * the first nested token of the content is an array, each element whose {serviceNumber} matches a
 * product in productsForUser yields a shallow copy of the tile bound to that element. Otherwise
 * the tile's config text and TargetBusinessId are filled from the whole content and the tile
 * itself is yielded. Both Process and ProcessArray are lazy iterators.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Discover.Retention;
using RalbeFen.Core.Model.TelvilinDocument;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class NbaRecommendationRetentionOfferProcessor : IOfferRetentionProcessor
    {
        private const string SERVICE_NUMBER = "{serviceNumber}";

        private readonly IOfferTextProcessor<NbaContent> _retentionTextProcessor;
        private readonly IOfferItemTextProcessor<NbaContent> _retentionItemProcessor;

        public NbaRecommendationRetentionOfferProcessor(
            IOfferTextProcessor<NbaContent> retentionTextProcessor,
            IOfferItemTextProcessor<NbaContent> retentionItemProcessor)
        {
            _retentionTextProcessor = retentionTextProcessor;
            _retentionItemProcessor = retentionItemProcessor;
        }

        public IEnumerable<RetentionTile> Process(RetentionTile retentionOffer, List<Product> productsForUser)
        {
            if (retentionOffer.Config == null)
            {
                yield return retentionOffer;
            }
            else
            {
                var nbaContent = retentionOffer.NbaContent;
                if (nbaContent == null)
                {
                    yield break;
                }
                var recommendationsArray = nbaContent.ContentJson?.FirstOrDefault()?.FirstOrDefault();
                // Any array takes the per-element path, with no serviceNumber substring test. The
                // original tile is never yielded here, even when no element matches.
                if (recommendationsArray is not null and { Type: JTokenType.Array })
                {
                    foreach (var retention in ProcessArray(retentionOffer, productsForUser, recommendationsArray))
                    {
                        yield return retention;
                    }
                    yield break;
                }

                ProcessProperties(retentionOffer, nbaContent);
                ProcessServiceNumber(retentionOffer, nbaContent);
                yield return retentionOffer;
            }
        }

        private IEnumerable<RetentionTile> ProcessArray(RetentionTile retentionOffer, IReadOnlyCollection<Product> productsForUser, JToken recommendationsArray)
        {
            foreach (var recommendation in recommendationsArray)
            {
                var recommendationTile = new NbaContent { ContentJson = recommendation };
                var businessId = _retentionTextProcessor.GetText(recommendationTile, SERVICE_NUMBER);
                // Matching uses exact string equality on BusinessId.
                var retentionTarget = productsForUser.FirstOrDefault(p => p.BusinessId == businessId);
                if (!IsMatchBusinessIdWithProducts(businessId, retentionTarget))
                {
                    continue;
                }

                // Each element gets its own tile from ShallowCopy, and that tile's NbaContent is
                // then replaced by the element.
                var tile = retentionOffer.ShallowCopy();
                tile.NbaContent = recommendationTile;
                ProcessProperties(tile, tile.NbaContent);
                ProcessServiceNumber(tile, recommendationTile);
                yield return tile;
            }
        }

        private void ProcessProperties(RetentionTile retentionTile, NbaContent nbaContent)
        {
            if (retentionTile.Config == null)
            {
                return;
            }
            _retentionItemProcessor.FillTextProperties(retentionTile.Config, nbaContent);
        }

        private void ProcessServiceNumber(RetentionTile retentionTile, NbaContent nbaContent)
        {
            var recommendationTargetBusinessId = SERVICE_NUMBER;
            // If the placeholder cannot be resolved, TargetBusinessId keeps whatever value it
            // already had.
            if (_retentionTextProcessor.TryGetText(nbaContent, ref recommendationTargetBusinessId))
            {
                retentionTile.TargetBusinessId = recommendationTargetBusinessId;
            }
        }

        /// <summary>
        /// True only for a non-empty id together with a found product. For example, ("", product)
        /// and ("123", null) both give false.
        /// </summary>
        internal static bool IsMatchBusinessIdWithProducts(string businessId, Product product)
        {
            return !string.IsNullOrEmpty(businessId) && product != null;
        }
    }
}
