/*
 * Extra offer content, held as a header item list and a string-keyed dictionary of item lists
 * under tabItems.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.AdditionalInfo;

public class OfferAdditionalInfo
{
    [JsonProperty("headerItems")]
    public List<IOfferItem> HeaderItems { get; set; }

    [JsonProperty("tabItems")]
    public Dictionary<string, List<IOfferItem>> TabItems { get; set; }
}
