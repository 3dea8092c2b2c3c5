/*
 * Handles survey tiles through the shared single-offer base class. The promotion, analytics,
 * consent, document and text-processing services are passed to the base unchanged. This class only
 * supplies how the view model is built.
 */
using RalbeFen.Core.Model.Analytics;
using RalbeFen.Core.Model.Discover.Survey;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;
using MvvmCross;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover;

public class SurveyTileService : BaseSingleOfferService<SurveyTile, SurveyTileConfig, SurveyTileViewModel>,
                                 ISurveyTileService
{
    private readonly IMvxIoCProvider _mvxIoCProvider;

    public SurveyTileService(
        IPromotionService promotionService,
        IAnalyticsService analyticsService,
        IConsentsService consentsService,
        IDocumentService documentService,
        IOfferItemTextProcessor<NbaContent> offerItemTextProcessor,
        IMvxIoCProvider mvxIoCProvider)
        : base(promotionService, analyticsService, consentsService, documentService, offerItemTextProcessor)
    {
        _mvxIoCProvider = mvxIoCProvider;
    }

    /// <summary>
    /// The tile is passed as the view model's prepare parameter, so the view model reads its
    /// content from the SurveyTile itself.
    /// </summary>
    protected override SurveyTileViewModel CreateViewModel(SurveyTile surveyTile) =>
        _mvxIoCProvider.ConstructAndPrepareViewModel<SurveyTileViewModel, SurveyTile>(surveyTile);
}
