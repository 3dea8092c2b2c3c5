/*
 * Holds the outcome of a fixed-service action: a success flag, an optional error result and order
 * and request identifiers.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ManageFixServiceResponse
    {
        [JsonProperty("errorResult")]
        public ManageFixServiceErrorResult ErrorResult { get; set; }

        [JsonProperty("orderNumber")]
        public string OrderNumber { get; set; }

        [JsonProperty("requestId")]
        public string RequestId { get; set; }

        /// <summary>
        /// A missing "success" key reads as false.
        /// </summary>
        [JsonProperty("success")]
        public bool Success { get; set; }
    }
}
