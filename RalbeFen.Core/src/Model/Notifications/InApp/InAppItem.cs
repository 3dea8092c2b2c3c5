/*
 * JSON root of an in-app message that ties together the campaign, header and description texts,
 * background, button list and a promotion cache refresh flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Notifications.InApp;

public class InAppItem
{
    [JsonProperty("campaign")]
    public Campaign Campaign { get; set; }

    /// <summary>
    /// Null when the JSON has no buttons key, because the list has no initializer.
    /// </summary>
    [JsonProperty("buttons")]
    public List<InAppButtonItem> Buttons { get; set; }

    [JsonProperty("description")]
    public TextConfig Description { get; set; }

    [JsonProperty("header")]
    public TextConfig Header { get; set; }

    [JsonProperty("background")]
    public BackgroundConfig BackgroundConfig { get; set; }

    [JsonProperty("shouldRefreshPromotionCache")]
    public bool ShouldRefreshPromotionCache { get; set; }
}
