/*
 * Provides the action-tile version of the single-offer service. The constructor hands the
 * promotion, analytics, consent, document and text-processing dependencies to the shared base
 * class. This class adds only how one ActionTile is turned into its view model, which it passes to
 * an MvvmCross IoC provider extension.
 */
using RalbeFen.Core.Model.Discover.ActionTile;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;
using MvvmCross.IoC;

namespace RalbeFen.Core.Services.Discover;

public class ActionTileService : BaseSingleOfferService<ActionTile, ActionTileConfig, ActionTileViewModel>, IActionTileService
{
    /// <summary>
    /// The provider is kept after construction because a view model is built through it on every
    /// CreateViewModel call.
    /// </summary>
    private readonly IMvxIoCProvider _mvxIoCProvider;

    public ActionTileService(IPromotionService promotionService, IAnalyticsService analyticsService, IConsentsService consentsService,
        IDocumentService documentService, IOfferItemTextProcessor<NbaContent> offerItemTextProcessor, IMvxIoCProvider mvxIoCProvider)
        : base(promotionService, analyticsService, consentsService, documentService, offerItemTextProcessor)
    {
        _mvxIoCProvider = mvxIoCProvider;
    }

    protected override ActionTileViewModel CreateViewModel(ActionTile actionTile)
    {
        // Protected override, so it is reached through the base class. The tile is passed as the
        // parameter for the new ActionTileViewModel.
        return _mvxIoCProvider.ConstructAndPrepareViewModel<ActionTileViewModel, ActionTile>(actionTile);
    }
}
