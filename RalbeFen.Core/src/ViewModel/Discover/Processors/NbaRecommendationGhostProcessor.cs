/*
 * Turns one ghost into zero or more filled ghosts based on its NBA content. If the content JSON's
 * first child holds an array, each element becomes a shallow copy of the ghost with its own
 * content. A copy is kept only if its service number matches one of the user's products and its
 * text fills. Otherwise the ghost itself is filled in place, and it is dropped on failure. As an
 * iterator, nothing runs and nothing is mutated until the result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class NbaRecommendationGhostProcessor : IGhostProcessor
    {
        /// <summary>
        /// Resolved against each recommendation to get its business id, and later to set
        /// TargetBusinessId.
        /// </summary>
        private const string SERVICE_NUMBER = "{serviceNumber}";

        private readonly IOfferTextProcessor<NbaContent> _ghostTextProcessor;
        private readonly IOfferItemTextProcessor<NbaContent> _offerItemTextProcessor;

        public NbaRecommendationGhostProcessor(
            IOfferTextProcessor<NbaContent> ghostTextProcessor,
            IOfferItemTextProcessor<NbaContent> offerItemTextProcessor)
        {
            _ghostTextProcessor = ghostTextProcessor;
            _offerItemTextProcessor = offerItemTextProcessor;
        }

        public IEnumerable<Ghost> Process(Ghost ghost, List<Product> productsForUser)
        {
            // A ghost with no config or no NBA content is passed through unchanged.
            if (ghost.Config == null)
            {
                yield return ghost;
                yield break;
            }

            var nbaContent = ghost.NbaContent;
            if (nbaContent == null)
            {
                yield return ghost;
                yield break;
            }

            // Takes the first child of the first child of the content JSON; only an array there
            // triggers per-recommendation expansion.
            var recommendationsArray = nbaContent.ContentJson?.FirstOrDefault()?.FirstOrDefault();
            if (recommendationsArray?.Type == JTokenType.Array)
            {
                foreach (var newGhost in ProcessArray(ghost, productsForUser, recommendationsArray))
                {
                    yield return newGhost;
                }

                yield break;
            }

            // A ghost whose text cannot be filled produces no output.
            if (!ProcessGhost(ghost, nbaContent))
            {
                yield break;
            }

            yield return ghost;
        }

        private IEnumerable<Ghost> ProcessArray(Ghost ghost, IReadOnlyCollection<Product> productsForUser,
            JToken recommendationsArray)
        {
            // Records the config before any copy is filled.
            ghost.OriginalConfigObject = ghost.Config;

            foreach (var recommendation in recommendationsArray)
            {
                var recommendationContent = new NbaContent { ContentJson = recommendation };
                // If the recommendation has no service number, TryGetText fails before replacing,
                // so businessId stays "{serviceNumber}". The recommendation is then skipped only
                // if no product has that id.
                var businessId = _ghostTextProcessor.GetText(recommendationContent, SERVICE_NUMBER);
                var product = productsForUser.FirstOrDefault(p => p.BusinessId == businessId);
                if (ShouldIgnoreRecommendation(businessId, product))
                {
                    continue;
                }

                var newGhost = ghost.ShallowCopy();
                newGhost.NbaContent = recommendationContent;

                if (!ProcessGhost(newGhost, recommendationContent))
                {
                    continue;
                }

                yield return newGhost;
            }

            // Skips a recommendation that has an empty id or no matching product. For retention
            // ghost types, it also skips one whose product's retention type differs; && binds
            // before ||.
            bool ShouldIgnoreRecommendation(string businessId, Product product) =>
                string.IsNullOrEmpty(businessId)
                || product == null
                || GhostHelpers.IsRetentionGhostType(ghost.Config.GhostConfig.GhostType)
                && product.GetCorrectRetentionGhostType() != ghost.Config.GhostConfig.GhostType;
        }

        /// <summary>
        /// All three fills run before any result is checked, so text is filled on config,
        /// GhostConfig and GhostTexts even when an earlier fill failed.
        /// </summary>
        private bool ProcessGhost(Ghost ghost, NbaContent nbaContent)
        {
            var result1 = _offerItemTextProcessor.FillTextProperties(ghost.Config, nbaContent);
            var result2 = _offerItemTextProcessor.FillTextProperties(ghost.Config.GhostConfig, nbaContent);
            var result3 = _offerItemTextProcessor.FillTextProperties(ghost.Config.GhostConfig?.GhostTexts, nbaContent);
            if (!result1 || !result2 || !result3)
            {
                return false;
            }

            ProcessServiceNumber(ghost, nbaContent);

            return true;
        }

        /// <summary>
        /// TargetBusinessId is set only when the placeholder resolves; otherwise any previous value
        /// stays.
        /// </summary>
        private void ProcessServiceNumber(Ghost ghost, NbaContent nbaContent)
        {
            var result = SERVICE_NUMBER;
            if (_ghostTextProcessor.TryGetText(nbaContent, ref result))
            {
                ghost.TargetBusinessId = result;
            }
        }
    }
}
