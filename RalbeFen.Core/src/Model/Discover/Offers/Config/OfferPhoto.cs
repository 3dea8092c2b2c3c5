/*
 * A photo item with an image URL, a photo type and a sequence of icon values. Icons is null, not
 * empty, when the JSON omits it.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferPhoto : IOfferItem
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("photoType")]
        public OfferPhotoType PhotoType { get; set; }

        [JsonProperty("icons")]
        public IEnumerable<OfferIconTypes> Icons { get; set; }
    }
}
