/*
 * Handles text header tiles through the shared single-offer base class. The promotion, analytics,
 * consent, document and text-processing services are passed to the base unchanged. Building the
 * view model is left to the text header tile factory.
 */
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Discover.TextHeaderTile;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.Discover.Factories.TextHeaderTiles;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Services.Discover;

public class TextHeaderTileService : BaseSingleOfferService<TextHeaderTile, TextHeaderTileConfig, TextHeaderTileViewModel>,
                                     ITextHeaderTileService
{
    private readonly ITextHeaderTileViewModelFactory _textHeaderTileViewModelFactory;

    public TextHeaderTileService(
        IPromotionService promotionService,
        IAnalyticsService analyticsService,
        IConsentsService consentsService,
        IDocumentService documentService,
        IOfferItemTextProcessor<NbaContent> offerItemTextProcessor,
        ITextHeaderTileViewModelFactory textHeaderTileViewModelFactory)
        : base(promotionService, analyticsService, consentsService, documentService, offerItemTextProcessor)
    {
        _textHeaderTileViewModelFactory = textHeaderTileViewModelFactory;
    }

    /// <summary>
    /// Delegates to the factory, which fills the fields and rich title, whereas SurveyTileService
    /// constructs its view model directly through the IoC provider.
    /// </summary>
    protected override TextHeaderTileViewModel CreateViewModel(TextHeaderTile infoTile) => _textHeaderTileViewModelFactory.Create(infoTile);
}
