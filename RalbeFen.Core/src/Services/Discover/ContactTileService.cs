/*
 * Provides the contact-tile version of the single-offer service. The constructor passes the
 * promotion, analytics, consent, document and text-processing dependencies on to the shared base
 * class. The only logic here is the CreateViewModel override. It asks an MvvmCross IoC provider
 * extension for a ContactTileViewModel, with the given ContactTile model as its parameter.
 */
using RalbeFen.Core.Model.Discover.ContactTile;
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

/// <summary>
/// The tile model is written with its namespace path, Model.Discover.ContactTile.ContactTile, both
/// in the base type arguments and in the override.
/// </summary>
public class ContactTileService : BaseSingleOfferService<Model.Discover.ContactTile.ContactTile, ContactTileConfig, ContactTileViewModel>, IContactTileService
{
    private readonly IMvxIoCProvider _mvxIoCProvider;

    public ContactTileService(IPromotionService promotionService, IAnalyticsService analyticsService, IConsentsService consentsService,
        IDocumentService documentService, IOfferItemTextProcessor<NbaContent> offerItemTextProcessor, IMvxIoCProvider mvxIoCProvider)
        : base(promotionService, analyticsService, consentsService, documentService, offerItemTextProcessor)
    {
        _mvxIoCProvider = mvxIoCProvider;
    }

    protected override ContactTileViewModel CreateViewModel(Model.Discover.ContactTile.ContactTile contactTile)
    {
        // Protected override, so the base class calls it with one tile at a time. Each call builds
        // a new view model through the provider.
        return _mvxIoCProvider.ConstructAndPrepareViewModel<ContactTileViewModel, Model.Discover.ContactTile.ContactTile>(contactTile);
    }
}
