/*
 * Handles shortcuts offers through the shared collection-offer base class, which gets the view
 * model factory and document service. This class only supplies the processing step for each offer.
 */
using RalbeFen.Core.Model.Discover.ShortcutsOffers;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel.Discover.Offers;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.Services.Discover;

public class ShortcutsOfferService : BaseCollectionOfferService<ShortcutsOffer, ShortcutsOfferViewModel>,
                                     IShortcutsOfferService
{
    private readonly IShortcutsOfferProcessor _shortcutsOfferProcessor;
    public ShortcutsOfferService(
        IOfferTileViewModelFactory<ShortcutsOffer, ShortcutsOfferViewModel> factory,
        IDocumentService documentService,
        IShortcutsOfferProcessor shortcutsOfferProcessor)
        : base(factory, documentService)
    {
        _shortcutsOfferProcessor = shortcutsOfferProcessor;
    }

    /// <summary>
    /// Runs the offer's NBA content through the processor and returns true only when the processor
    /// produces a result.
    /// </summary>
    protected override bool Process(ShortcutsOffer offer) => _shortcutsOfferProcessor.ProcessNbaContent(offer).HasResult;
}
