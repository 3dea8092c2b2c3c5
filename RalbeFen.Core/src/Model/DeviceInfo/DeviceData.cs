/*
 * JSON entry with a symbol and full name, used in both the vendor and product lists.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.DeviceInfo;

public class DeviceData
{
    [JsonProperty("symbol")]
    public string Symbol { get; set; }

    [JsonProperty("fullName")]
    public string FullName { get; set; }
}
