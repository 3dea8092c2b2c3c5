/*
 * JSON shape that pairs an action identifier with its buttons, each of which has an identifier and
 * a title.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Push;

public class ActionButtonIdentifier
{
    [JsonProperty("identifier")]
    public string Identifier { get; set; }

    [JsonProperty("buttons")]
    public IEnumerable<ButtonIdentifier> Buttons { get; set; }
}
