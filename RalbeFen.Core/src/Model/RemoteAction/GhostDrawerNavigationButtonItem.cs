/*
 * JSON model of one drawer entry: a title, description and icon type for display, and the
 * ActionDescriptor attached to it.
 */
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteAction;

public class GhostDrawerNavigationButtonItem
{
    [JsonProperty("title")]
    public string Title { get; set; }

    [JsonProperty("description")]
    public string Description { get; set; }

    [JsonProperty("itemIconType")]
    public OfferIconTypes ItemIconType { get; set; }

    [JsonProperty("actionDescriptor")]
    public ActionDescriptor ActionDescriptor { get; set; }
}
