/*
 * Supplies the go-to tile offer by reusing BaseSingleOfferService, which receives the promotion,
 * analytics, consent and document services and the NBA content text processor. The only
 * tile-specific step here is turning a GoToTile model into its view model, which is delegated to
 * the injected factory.
 */
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Model.Discover.GoToTile;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Discover.Factories.GoToTile;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;
using RalbeFen.Core.Model.TelvilinDocument;

namespace RalbeFen.Core.Services.Discover
{
    public class GoToTileService : BaseSingleOfferService<GoToTile, GoToTileConfig, GoToTileViewModel>, IGoToTileService
    {
        private readonly IGoToTileViewModelFactory _goToTileViewModelFactory;
        
        public GoToTileService(IPromotionService promotionService, IAnalyticsService analyticsService, IConsentsService consentsService, IDocumentService documentService, IOfferItemTextProcessor<NbaContent> offerItemTextProcessor, IGoToTileViewModelFactory goToTileViewModelFactory)
            : base(promotionService, analyticsService, consentsService, documentService, offerItemTextProcessor)
        {
            _goToTileViewModelFactory = goToTileViewModelFactory;
        }

        /// <summary>
        /// Overrides the base hook and returns the factory's view model unchanged, with no extra
        /// processing in this class.
        /// </summary>
        protected override GoToTileViewModel CreateViewModel(GoToTile goToTile)
        {
            return _goToTileViewModelFactory.Create(goToTile);
        }
    }
}
