/*
 * An icon entry that names one icon by its OfferIconTypes value.
 */
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferIconItem : IOfferIconItem
    {
        [JsonProperty("icon")]
        public OfferIconTypes Icon { get; set; }
    }
}
