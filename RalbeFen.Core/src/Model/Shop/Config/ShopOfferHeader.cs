/*
 * Shop offer item that carries only a rich-text header.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Shop.Config
{
    public class ShopOfferHeader : IShopOfferItem
    {
        [JsonProperty("header")]
        public OfferRichTextConfig Header { get; set; }
    }
}
