/*
 * Speed test header data under short JSON keys: the network type plus dark mode and roaming flags.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Diagnostics;

public class SpeedTestDataHeader
{
    [JsonProperty("network")]
    public string NetworkType { get; set; }

    [JsonProperty("darkMode")]
    public bool IsDarkMode { get; set; }

    [JsonProperty("roaming")]
    public bool IsRoaming { get; set; }
}
