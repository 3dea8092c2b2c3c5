/*
 * Builds the list of shop offers. It fetches promotions of the offer type, attaches their document
 * content through the document service, and keeps only the offers whose content the processor can
 * handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Shop;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Services.TelvilinPromotion;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Shop.Processors;

namespace RalbeFen.Core.Sources.Shop;

public class ShopOfferSource : IShopOfferSource
{
    private readonly IDocumentService _documentService;
    private readonly IPromotionService _promotionService;
    private readonly IShopOfferProcessor _shopOfferProcessor;

    public ShopOfferSource(
        IDocumentService documentService,
        IPromotionService promotionService,
        IShopOfferProcessor shopOfferProcessor)
    {
        _documentService = documentService;
        _promotionService = promotionService;
        _shopOfferProcessor = shopOfferProcessor;
    }

    public async Task<IEnumerable<ShopOffer>> GetShopOffers(BaseViewModel viewModel)
    {
        var offers = await _promotionService.GetPromotionsOfType<ShopOffer>(true, viewModel);

        var offersWithContent = await _documentService.GetAndAssignNbaContent(offers);

        // This filter is deferred. TryProcessNbaContent runs for each offer only when the caller
        // enumerates the result, and it runs again on every later enumeration. An offer stays only
        // when the returned result reports HasResult.
        return offersWithContent.Where(offer => _shopOfferProcessor.TryProcessNbaContent(offer).HasResult);
    }
}
