/*
 * Gift offer settings mixing two binding styles: slug name, offer type and raw GiftContent bind by
 * property name, while item texts, category, tab ids and the wording flag use explicit JSON keys.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.GiftOffers;

public class GiftOfferConfig : BaseOfferConfig
{
    /// <summary>
    /// Returned as the offer's NbaSlug.
    /// </summary>
    public string NbaFilledGiftSlugName { get; set; }
    public BusinessOfferType Type { get; set; }
    public GiftContent GiftContent { get; set; }
    [JsonProperty("giftItemDescription")]
    public GiftItemDescription GiftItemDescription { get; set; }

    [JsonProperty("category")]
    public OfferCategory Category { get; set; }

    [JsonProperty("tabsWithThisOffer")]
    public IList<int> TabsWithThisOffer { get; set; }

    [JsonProperty("targetNumberWordingIsInactive")]
    public bool TargetNumberWordingIsInactive { get; set; }
}
