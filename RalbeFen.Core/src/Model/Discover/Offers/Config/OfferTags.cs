/*
 * An offer item that wraps a list of tags. The list is null when the JSON lacks "tags".
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferTags : IOfferItem
    {
        [JsonProperty("tags")]
        public IList<OfferTag> Tags { get; set; }
    }
}
