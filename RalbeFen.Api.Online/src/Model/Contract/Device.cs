/*
 * Device entry with names, a serial number and an optional InstalmentPlan from the billing model.
 * The plan stays null when the payload sends none for the device.
 */
using RalbeFen.Api.Online.Model.Billings;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Contract
{
    public class Device
    {

        [JsonProperty(Required = Required.Default, PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "displayName")]
        public string DisplayName { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "serialNumber")]
        public string SerialNumber { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "instalmentPlan")]
        public InstalmentPlan InstalmentPlan { get; set; }
    }
}
