/*
 * One tag, with a rich-text name and a ColourType colour. Unlike most classes here, it does not
 * implement IOfferItem; OfferTags holds a list of them.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferTag
    {
        [JsonProperty("tagName")]
        public OfferRichTextConfig TagName { get; set; }

        [JsonProperty("tagColour")]
        public ColourType TagColour { get; set; }
    }
}
