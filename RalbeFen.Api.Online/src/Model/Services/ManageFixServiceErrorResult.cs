/*
 * Holds the code and description of an error from a fixed-service action.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ManageFixServiceErrorResult
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("desc")]
        public string Desc { get; set; }
    }
}
