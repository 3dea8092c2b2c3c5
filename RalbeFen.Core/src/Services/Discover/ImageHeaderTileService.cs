/*
 * Supplies the image header tile offer through BaseSingleOfferService, passing along the
 * promotion, analytics, consent and document services and the NBA content text processor. The only
 * tile-specific step is building the view model for an ImageHeaderTile, which is left to the
 * injected factory.
 */
using RalbeFen.Core.Model.Discover.ImageHeaderTile;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Discover.Factories.ImageHeaderTiles;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Services.Discover
{
    public class ImageHeaderTileService : BaseSingleOfferService<ImageHeaderTile, ImageHeaderTileConfig, ImageHeaderTileViewModel>, IImageHeaderTileService
    {
        private readonly IImageHeaderTileViewModelFactory _factory;

        public ImageHeaderTileService(
            IPromotionService promotionService,
            IAnalyticsService analyticsService,
            IConsentsService consentsService,
            IDocumentService documentService,
            IOfferItemTextProcessor<NbaContent> offerItemTextProcessor,
            IImageHeaderTileViewModelFactory factory) : base(promotionService, analyticsService, consentsService, documentService,
            offerItemTextProcessor)
        {
            _factory = factory;
        }

        /// <summary>
        /// The parameter is named infoTile but receives an ImageHeaderTile. The factory's result is
        /// returned as is.
        /// </summary>
        protected override ImageHeaderTileViewModel CreateViewModel(ImageHeaderTile infoTile)
        {
            return _factory.Create(infoTile);
        }
    }
}
