/*
 * JSON-bound texts for a gift item in each of three states, new, opened and activated, each with a
 * title and description, plus a background type, an opening button text and a timer flag.
 */
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.GiftOffers;

public class GiftItemDescription
{
    [JsonProperty("giftBackgroundType")]
    public OfferBackgroundType GiftBackgroundType { get; set; }

    /// <summary>
    /// Defaults to false when the key is missing.
    /// </summary>
    [JsonProperty("hideTimer")]
    public bool HideTimer { get; set; }

    [JsonProperty("newGiftItemTitle")]
    public string NewGiftItemTitle { get; set; }

    [JsonProperty("newGiftItemDescription")]
    public string NewGiftItemDescription { get; set; }

    [JsonProperty("openedGiftItemTitle")]
    public string OpenedGiftItemTitle { get; set; }

    [JsonProperty("openedGiftItemDescription")]
    public string OpenedGiftItemDescription { get; set; }

    [JsonProperty("activatedGiftItemTitle")]
    public string ActivatedGiftItemTitle { get; set; }

    [JsonProperty("activatedGiftItemDescription")]
    public string ActivatedGiftItemDescription { get; set; }

    [JsonProperty("giftOpeningButtonText")]
    public string GiftOpeningButtonText { get; set; }
}
