/*
 * Fills a shortcuts offer's texts and shortcut items from its NBA content. It returns an Attempt
 * that carries the offer on success and is empty on failure. An offer without NBA content passes
 * through unchanged. Otherwise the offer name and config texts must be filled first. If the config
 * names an NBA document list and has a shortcut template, items extracted with that template
 * replace the config's shortcuts. If either is missing, or extraction fails, the existing
 * shortcuts are text-filled instead, and any single failure empties the result.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Discover.ShortcutsOffers;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Discover.Interfaces;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public class ShortcutsOfferProcessor : IShortcutsOfferProcessor
    {
        private readonly INbaRecommendationTemplateProcessor _nbaRecommendationTemplateProcessor;
        private readonly IOfferItemTextProcessor<Core.Model.TelvilinDocument.NbaContent> _offerItemTextProcessor;
        private readonly IOfferTextProcessor<Core.Model.TelvilinDocument.NbaContent> _offerTextProcessor;

        public ShortcutsOfferProcessor(
            IOfferItemTextProcessor<Core.Model.TelvilinDocument.NbaContent> offerItemTextProcessor,
            INbaRecommendationTemplateProcessor nbaRecommendationTemplateProcessor,
            IOfferTextProcessor<Core.Model.TelvilinDocument.NbaContent> offerTextProcessor)
        {
            _offerItemTextProcessor = offerItemTextProcessor;
            _nbaRecommendationTemplateProcessor = nbaRecommendationTemplateProcessor;
            _offerTextProcessor = offerTextProcessor;
        }

        public Attempt<ShortcutsOffer> ProcessNbaContent(ShortcutsOffer shortcutsOffer)
        {
            var nbaContent = shortcutsOffer.NbaContent;
            if (nbaContent == null)
            {
                return new Attempt<ShortcutsOffer>(shortcutsOffer);
            }

            // The current name is passed by ref as the starting value. TryGetText may overwrite
            // the local copy.
            var sharedOfferDescription = shortcutsOffer.Name;
            // The || short-circuits, so the config texts are not filled when the name text fails.
            if (!_offerTextProcessor.TryGetText(nbaContent, ref sharedOfferDescription) ||
                !_offerItemTextProcessor.FillTextProperties(shortcutsOffer.Config, nbaContent))
            {
                return new Attempt<ShortcutsOffer>();
            }

            // The name is written back only after both text steps succeed.
            shortcutsOffer.Name = sharedOfferDescription;

            // An empty list name or a missing template means the offer keeps the shortcuts already
            // in its config.
            if (string.IsNullOrEmpty(shortcutsOffer.Config.ShortcutsNbaDocumentListName)
                || shortcutsOffer.Config.ShortcutTemplate == null)
            {
                return FillHardcodedItemsAndReturnOffer(shortcutsOffer);
            }

            if (!_nbaRecommendationTemplateProcessor.ProcessTemplateAndExtractItemsFromNba<ShortcutNavigationItem>(
                shortcutsOffer.NbaContent,
                shortcutsOffer.Config.ShortcutTemplate,
                shortcutsOffer.Config.ShortcutsNbaDocumentListName
            ).TryResult(out IList<ShortcutNavigationItem> shortcutItems))
            {
                // A failed extraction is not an overall failure; it falls back to the existing
                // shortcuts.
                return FillHardcodedItemsAndReturnOffer(shortcutsOffer);
            }

            // Extracted items replace the config's list. They do not go through FillTextProperties
            // here, unlike the fallback items.
            shortcutsOffer.Config.Shortcuts = shortcutItems.ToList();

            return new Attempt<ShortcutsOffer>(shortcutsOffer);
        }

        private Attempt<ShortcutsOffer> FillHardcodedItemsAndReturnOffer(ShortcutsOffer shortcutsOffer)
        {
            // Null Shortcuts counts as an empty list, so an offer with no shortcuts succeeds.
            var offers = shortcutsOffer.Config.Shortcuts?.ToList() ?? new List<ShortcutNavigationItem>();

            // Any stops at the first item whose fill fails. With three items where the second
            // fails, the third is left unfilled and the Attempt is empty.
            if (!offers.Any(item =>
                !_offerItemTextProcessor.FillTextProperties(item, shortcutsOffer.NbaContent)))
            {
                return new Attempt<ShortcutsOffer>(shortcutsOffer);
            }

            return new Attempt<ShortcutsOffer>();
        }
    }
}
