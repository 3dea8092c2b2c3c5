/*
 * JSON root of the top-up configuration, holding the list of tabs.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Recharges;

public class PrepaidTopUpConfiguration
{
    [JsonProperty("tabs")]
    public IList<PrepaidTopUpTab> Tabs { get; set; }
}
