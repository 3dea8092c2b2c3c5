/*
 * Supplies the info tile offer through BaseSingleOfferService, which gets the promotion,
 * analytics, consent and document services and the NBA content text processor. The only
 * tile-specific step is mapping an InfoTile model to InfoTileViewModel, which is delegated to the
 * injected factory.
 */
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Model.Discover.InfoTile;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Discover.Factories.InfoTiles;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;
using RalbeFen.Core.Model.TelvilinDocument;

namespace RalbeFen.Core.Services.Discover
{
    public class InfoTileService : BaseSingleOfferService<InfoTile, InfoTileConfig, InfoTileViewModel>, IInfoTileService
    {
        private readonly IInfoTileViewModelFactory _infoTileViewModelFactory;

        public InfoTileService(IPromotionService promotionService, IAnalyticsService analyticsService, IConsentsService consentsService, IDocumentService documentService, IOfferItemTextProcessor<NbaContent> offerItemTextProcessor, IInfoTileViewModelFactory infoTileViewModelFactory) : base(promotionService, analyticsService, consentsService, documentService, offerItemTextProcessor)
        {
            _infoTileViewModelFactory = infoTileViewModelFactory;
        }

        /// <summary>
        /// Overrides the base hook. Whatever the factory builds is returned without changes.
        /// </summary>
        protected override InfoTileViewModel CreateViewModel(InfoTile infoTile)
        {
            return _infoTileViewModelFactory.Create(infoTile);
        }
    }
}
