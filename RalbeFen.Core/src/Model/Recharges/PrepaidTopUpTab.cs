/*
 * JSON shape of one top-up tab: its recharge type, the available options, the id of the default
 * option, and several texts read through the multi-language converters.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;

namespace RalbeFen.Core.Model.Recharges;

public class PrepaidTopUpTab
{
    /// <summary>
    /// Should match the Id of one entry in AvailableOptions; nothing here checks that such an entry
    /// exists.
    /// </summary>
    [JsonProperty("defaultOptionId")]
    public string DefaultOptionId { get; init; }

    [JsonProperty("rechargeType")]
    public RechargeType RechargeType { get; init; }

    [JsonProperty("tabName")]
    [JsonConverter(typeof(MultiLanguageStringConverter))]
    public string TabName { get; init; }

    [JsonProperty("optionTextDescription")]
    [JsonConverter(typeof(MultiLanguageStringConverter))]
    public string OptionTextDescription { get; init; }

    [JsonProperty("bonusTextDescription")]
    [JsonConverter(typeof(MultiLanguageStringConverter))]
    public string BonusTextDescription { get; init; }

    /// <summary>
    /// Uses the generic converter typed to RichTextConfig, because this description is an object.
    /// </summary>
    [JsonProperty("tabDescription")]
    [JsonConverter(typeof(MultiLanguageJsonConverter<RichTextConfig>))]
    public RichTextConfig TabDescription { get; init; }

    [JsonProperty("availableOptions")]
    public IList<PrepaidTopUpOption> AvailableOptions { get; init; }
}
