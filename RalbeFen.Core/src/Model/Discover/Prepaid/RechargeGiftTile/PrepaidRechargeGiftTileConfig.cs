/*
 * Adds the confirmation alert settings, bound to the JSON key "confirmationAlertDetails", to the
 * shared prepaid tile config.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Prepaid.RechargeGiftTile
{
    public class PrepaidRechargeGiftTileConfig : BasePrepaidGiftTileConfig
    {
        [JsonProperty("confirmationAlertDetails")]
        public PrepaidRechargeGiftConfirmationAlertConfig ConfirmationConfirmationAlertConfig { get; set; }
    }
}
