/*
 * Specialises the shared collection-offer service for prepaid recharge gift tiles. It passes the
 * tile view-model factory and document service to the base and supplies the per-tile Process step.
 */
using RalbeFen.Core.Model.Discover.Prepaid.RechargeGiftTile;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers.PrepaidTiles;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Services.Discover
{
    public class PrepaidRechargeGiftTileService : BaseCollectionOfferService<PrepaidRechargeGiftTile, PrepaidRechargeGiftTileViewModel>, 
        IPrepaidRechargeGiftTileService
    {
        private readonly IOfferItemTextProcessor<NbaContent> _offerItemTextProcessor;

        public PrepaidRechargeGiftTileService(
            IOfferTileViewModelFactory<PrepaidRechargeGiftTile, PrepaidRechargeGiftTileViewModel> factory,
            IDocumentService documentService,
            IOfferItemTextProcessor<NbaContent> offerItemTextProcessor) : base(factory, documentService)
        {
            _offerItemTextProcessor = offerItemTextProcessor;
        }

        /// <summary>
        /// A tile without NBA content returns true without touching its config. Otherwise the
        /// processor fills the config's text properties from the NBA content, and its result is
        /// returned.
        /// </summary>
        protected override bool Process(PrepaidRechargeGiftTile prepaidRechargeGiftTile) =>
            prepaidRechargeGiftTile.NbaContent == null ||
            _offerItemTextProcessor.FillTextProperties(prepaidRechargeGiftTile.Config, prepaidRechargeGiftTile.NbaContent);
    }
}
