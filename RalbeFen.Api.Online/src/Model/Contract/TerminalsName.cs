/*
 * Pairs a terminal's IMEI string with its name, read from the terminalName key; InstalmentPlan
 * holds lists of these.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Contract
{
    public class TerminalsName
    {
        [JsonProperty(Required = Required.Default, PropertyName = "imei")]
        public string IMEI { get; set; }
        [JsonProperty(Required = Required.Default, PropertyName = "terminalName")]
        public string Name { get; set; }
    }
}
