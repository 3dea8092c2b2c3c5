/*
 * An offer item whose Title reads the JSON key "text", next to a rich-text description and the
 * available numbers held as one raw string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OfferRichText = RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferGbForMsisdns : IOfferItem
    {
        [JsonProperty("text")]
        public string Title { get; set; }

        [JsonProperty("description")]
        public OfferRichText.OfferRichTextConfig Description { get; set; }

        [JsonProperty("availableMsisdn")]
        public string AvailableMsisdnBlob { get; set; }

        /// <summary>
        /// The serializer skips this list, so it stays null unless other code sets it.
        /// </summary>
        [JsonIgnore]
        public IList<string> AvailableNumbers { get; set; }
    }
}
