/*
 * Offer item holding a JSON-bound list of button action items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.ActionItems;

public class OfferActionButtonItems : IOfferItem
{
    [JsonProperty("items")]
    public List<OfferActionButtonItem> Items { get; set; }
}
