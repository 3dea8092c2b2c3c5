/*
 * An offer item that carries only tooltip text and is both an offer item and a tooltip item.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config
{
    public class OfferContract : IOfferItem, IOfferToolTipItem
    {
        [JsonProperty("toolTipText")]
        public string ToolTipText { get; set; }
    }
}
