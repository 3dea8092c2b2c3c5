/*
 * Turns a mixed list of promotions into offer tile view models for one offer type. GetOffers stops
 * at once when no offer type has consent. It keeps only promotions of type TOffer whose business
 * type is allowed and has the document service attach NBA content to them. The subclass's Process
 * then filters the offers, and the injected factory builds one tile for each offer that passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Discover.Factories.PromotionalBanners;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover;

public abstract class BaseCollectionOfferService<TOffer, TViewModel> : ICollectionOfferService<TOffer>
    where TOffer : BasePromotion
    where TViewModel : IOfferTileViewModel
{
    private readonly IOfferTileViewModelFactory<TOffer, TViewModel> _factory;
    private readonly IDocumentService _documentService;

    protected BaseCollectionOfferService(IOfferTileViewModelFactory<TOffer, TViewModel> factory, IDocumentService documentService)
    {
        _factory = factory;
        _documentService = documentService;
    }

    public async Task<IEnumerable<IOfferTileViewModel>> GetOffers(IEnumerable<BasePromotion> promotions, Model.Discover.ConsentInfo consentInfo, BaseViewModel viewModel)
    {
        // An empty allowed list counts as no consent and throws ConsentsNotGivenException rather
        // than returning no tiles.
        if (!consentInfo.AllowedOfferTypes.Any())
        {
            throw new ConsentsNotGivenException();
        }

        // Example: promotions A (a TOffer of an allowed type), B (a TOffer of a type that is not
        // allowed) and C (another class) leave only A.
        var filteredPromotions = promotions.OfType<TOffer>().Where(offer => consentInfo.AllowedOfferTypes.Contains(offer.BusinessOfferType)).ToList();

        var nbaFilledOffers = (await _documentService.GetAndAssignNbaContent(filteredPromotions)).ToList();

        // Process runs before Create, so an offer it rejects never reaches the factory. OfType
        // then removes any null the factory returns.
        return nbaFilledOffers
            .Where(Process)
            .Select(offer => _factory.Create(offer))
            .OfType<IOfferTileViewModel>()
            .ToList();
    }

    protected abstract bool Process(TOffer offer);
}
