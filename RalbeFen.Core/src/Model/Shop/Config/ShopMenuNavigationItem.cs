/*
 * Shop offer item that holds both an action entry and a ghost entry; either stays null when absent
 * from the JSON.
 */
using RalbeFen.Core.Model.Shop.Config.ItemsParts;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Shop.Config
{
    public class ShopMenuNavigationItem : IShopOfferItem
    {
        [JsonProperty("actionItem")]
        public ShopMenuActionItem ActionItem { get; set; }

        [JsonProperty("ghostItem")]
        public ShopMenuGhostItem GhostItem { get; set; }
    }
}
