/*
 * Init-only settings for the recharge gift confirmation alert: separate dark and light icon URLs,
 * a rich-text description, a plain title and the action button text. They are fixed once
 * deserialization has built the object.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Prepaid.RechargeGiftTile
{
    public class PrepaidRechargeGiftConfirmationAlertConfig
    {
        [JsonProperty("iconOnDarkUrl")]
        public string IconOnDarkUrl { get; init; }
        
        [JsonProperty("iconOnLightUrl")]
        public string IconOnLightUrl { get; init; }
        
        [JsonProperty("description")]
        public OfferRichTextConfig Description { get; init; }
        
        [JsonProperty("title")]
        public string Title { get; init; }
        
        [JsonProperty("actionButtonText")]
        public string ActionButtonText { get; init; }
    }
}
