/*
 * Pairs a ServiceResultType read from result with a message string.
 */
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ServiceResult
    {
        [JsonProperty("result")]
        public ServiceResultType Result { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
