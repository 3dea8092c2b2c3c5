/*
 * JSON config of a shop offer on top of BaseOfferConfig: the offer type, a version string, ordered
 * items, the required login type and the slug that ShopOffer exposes.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Shop.Config;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Shop
{
    public class ShopOfferConfig : BaseOfferConfig
    {
        [JsonProperty("type")]
        public BusinessOfferType Type { get; set; }
        [JsonProperty("version")]
        public string Version { get; set; }
        /// <summary>
        /// Items are typed by the interface IShopOfferItem, so Newtonsoft needs type information or
        /// a converter to create a concrete type such as ShopOfferHeader or ShopMenuNavigationItem.
        /// </summary>
        [JsonProperty("items")]
        public List<IShopOfferItem> Items { get; set; }
        [JsonProperty("userLoginType")]
        public OfferUserLoginType UserLoginType { get; set; }
        [JsonProperty("nbaFilledShopSlugName")]
        public string NbaFilledShopSlugName { get; set; }
    }
}
