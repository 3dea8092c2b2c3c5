/*
 * JSON document with vendor and product lists; either list stays null when its key is absent.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.DeviceInfo;

public class DeviceInfo
{
    [JsonProperty("vendors")]
    public List<DeviceData> Vendors { get; set; }

    [JsonProperty("products")]
    public List<DeviceData> Products { get; set; }
}
