/*
 * Fills a ghost's action value, texts and target business id from its NBA content through the
 * injected text processor. Process returns the ghost unchanged when it has no descriptor or no
 * content. Otherwise it runs the three steps in order and mutates the same instance.
 */
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.TelvilinDocument;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class NbaRecommendationGhostProcessor : IGhostProcessor
    {
        /// <summary>
        /// The whole string is one placeholder, so on success it resolves to just the service
        /// number value.
        /// </summary>
        private const string SERVICE_NUMBER = "{serviceNumber}";

        private readonly IOfferTextProcessor<NbaContent> _ghostTextProcessor;

        public NbaRecommendationGhostProcessor(IOfferTextProcessor<NbaContent> ghostTextProcessor)
        {
            _ghostTextProcessor = ghostTextProcessor;
        }

        public Ghost Process(Ghost ghost)
        {
            if (ghost.Descriptor == null)
            {
                return ghost;
            }
            
            var nbaContent = ghost.NbaContent;
            if (nbaContent == null)
            {
                return ghost;
            }

            ProcessActionValue(ghost, nbaContent);
            ProcessGhostTexts(ghost, nbaContent);
            ProcessServiceNumber(ghost, nbaContent);

            return ghost;
        }

        private void ProcessGhostTexts(Ghost ghost, NbaContent nbaContent)
        {
            if (ghost.Descriptor.GhostConfig?.GhostTexts == null)
            {
                return;
            }
            
            var ghostTexts = ghost.Descriptor.GhostConfig.GhostTexts;
            
            var title = ghostTexts.Title;
            // A text with any unresolved placeholder is blanked entirely, while a null or empty
            // text passes through unchanged because TryGetText accepts it.
            ghostTexts.Title = _ghostTextProcessor.TryGetText(nbaContent, ref title) ? title : string.Empty;

            var description = ghostTexts.Description;
            ghostTexts.Description = _ghostTextProcessor.TryGetText(nbaContent, ref description) ? description : string.Empty;
        }

        private void ProcessServiceNumber(Ghost ghost, NbaContent nbaContent)
        {
            var serviceNumber = SERVICE_NUMBER;
            // On failure, TargetBusinessId keeps its previous value.
            if (_ghostTextProcessor.TryGetText(nbaContent, ref serviceNumber))
            {
                ghost.TargetBusinessId = serviceNumber;
            }
        }

        private void ProcessActionValue(Ghost ghost, NbaContent nbaContent)
        {
            var actionValue = ghost.Descriptor.Value;
            // Descriptor is non-null here because Process checked it. A value that cannot be
            // resolved becomes an empty string.
            ghost.Descriptor.Value = _ghostTextProcessor.TryGetText(nbaContent, ref actionValue) 
                ? actionValue : string.Empty;
        }
    }
}
