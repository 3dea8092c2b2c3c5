/*
 * Abstract base for device entries: an action item with a rich-text title and description and a
 * photo, usable in device selection lists.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.Device;

public abstract class BaseOfferDevice : OfferActionItem, IOfferDeviceItem
{
    [JsonProperty("title")]
    public OfferRichTextConfig Title { get; set; }

    [JsonProperty("description")]
    public OfferRichTextConfig Description { get; set; }

    [JsonProperty("photo")]
    public OfferPhoto Photo { get; set; }
}
