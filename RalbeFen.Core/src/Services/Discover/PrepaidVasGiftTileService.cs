/*
 * Adapts the shared collection-offer service to prepaid VAS gift tiles. The factory and document
 * service go to the base, and Process supplies the per-tile text filling.
 */
using RalbeFen.Core.Model.Discover.Prepaid.VasGiftTile;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Services.Discover
{
    public class PrepaidVasGiftTileService : BaseCollectionOfferService<PrepaidVasGiftTile, PrepaidVasGiftTileViewModel>,
        IPrepaidVasGiftTileService
    {
        private readonly IOfferItemTextProcessor<NbaContent> _offerItemTextProcessor;

        public PrepaidVasGiftTileService(
            IOfferTileViewModelFactory<PrepaidVasGiftTile, PrepaidVasGiftTileViewModel> factory,
            IDocumentService documentService,
            IOfferItemTextProcessor<NbaContent> offerItemTextProcessor) : base(factory, documentService)
        {
            _offerItemTextProcessor = offerItemTextProcessor;
        }

        /// <summary>
        /// Short-circuits to true when NbaContent is null, so FillTextProperties is called only
        /// when there is content to copy into the config. Its return value becomes the result.
        /// </summary>
        protected override bool Process(PrepaidVasGiftTile prepaidVasGiftTile) =>
            prepaidVasGiftTile.NbaContent == null ||
            _offerItemTextProcessor.FillTextProperties(prepaidVasGiftTile.Config, prepaidVasGiftTile.NbaContent);
    }
}
