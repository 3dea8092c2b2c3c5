/*
 * Defines the JSON shape of a customer code. A shared base class carries the fields, the change
 * request adds nothing to it, and the response adds a numeric id.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Authentication
{
    public class BaseCustomerCode
    {
        /// <summary>
        /// The JSON key is spelled preffered, and the incoming name must match it for this flag to
        /// be read.
        /// </summary>
        [JsonProperty("preffered")] public bool Preferred { get; set; }
        [JsonProperty("type")] public string Type { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("source")] public string Source { get; set; }
        [JsonProperty("value")] public string Value { get; set; }
    }

    public class ChangeCustomerCodeRequest : BaseCustomerCode
    {
    }

    public class CustomerCodeResponse : BaseCustomerCode
    {
        [JsonProperty("id")] public int Id { get; set; }
    }
}
