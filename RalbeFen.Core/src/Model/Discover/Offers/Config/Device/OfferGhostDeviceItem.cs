/*
 * Device list entry that is an action item with only button text.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.Device;

public class OfferGhostDeviceItem : OfferActionItem, IOfferDeviceItem
{
    [JsonProperty("buttonText")]
    public string ButtonText { get; set; }
}
