/*
 * Checks whether a shop offer's items can take their texts from its NBA content. An offer with no
 * NBA content is returned unchanged. Otherwise each item goes to the text processor, and one
 * failed fill makes the result an Attempt with no offer.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Shop;
using RalbeFen.Core.Model.Shop.Config;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.ViewModel.Shop.Processors;

public class ShopOfferProcessor : IShopOfferProcessor
{
    private readonly IOfferItemTextProcessor<Model.TelvilinDocument.NbaContent> _offerItemTextProcessor;

    public ShopOfferProcessor(IOfferItemTextProcessor<Model.TelvilinDocument.NbaContent> offerItemTextProcessor)
    {
        _offerItemTextProcessor = offerItemTextProcessor;
    }

    public Attempt<ShopOffer> TryProcessNbaContent(ShopOffer shopOffer)
    {
        var nbaContent = shopOffer.NbaContent;
        if (nbaContent is null)
        {
            return new Attempt<ShopOffer>(shopOffer);
        }

        // Any stops at the first item whose fill returns false, so later items are not processed.
        // An empty or missing item list counts as valid.
        bool conditionsValid = (shopOffer.Config?.Items?.ToList() ?? new List<IShopOfferItem>())
            .Any(item => _offerItemTextProcessor.FillTextProperties(item, nbaContent) == false) == false;

        if (conditionsValid)
        {
            return new Attempt<ShopOffer>(shopOffer);
        }

        // The parameterless Attempt carries no offer, which marks the offer as rejected.
        return new Attempt<ShopOffer>();
    }
}
