/*
 * Tariff set row with a rich-text title and value and a plain-string tooltip text.
 */
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers.Config.TariffSet;

public class OfferTariffSetItem : IOfferTariffSetItem
{
    [JsonProperty("title")]
    public OfferRichTextConfig Title { get; set; }

    [JsonProperty("value")]
    public OfferRichTextConfig Value { get; set; }

    [JsonProperty("toolTipText")]
    public string ToolTipText { get; set; }
}
