/*
 * JSON model of a ghost's drawer: a title above a list of navigation button items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteAction;

public class GhostDrawer
{
    [JsonProperty("title")]
    public string Title { get; set; }

    [JsonProperty("itemsList")]
    public IList<GhostDrawerNavigationButtonItem> ItemsList { get; set; }
}
