/*
 * Offer item listing device entries, with a rich-text switch text and two visibility flags, one
 * for the devices and one for the switch.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.Device;

public class OfferDeviceSelection : IOfferItem
{
    [JsonProperty("switchText")]
    public OfferRichTextConfig SwitchText { get; set; }

    [JsonProperty("areDevicesVisible")]
    public bool AreDevicesVisible { get; set; }

    [JsonProperty("isSwitchVisible")]
    public bool IsSwitchVisible { get; set; }

    [JsonProperty("items")]
    public List<IOfferDeviceItem> Items { get; set; }
}
