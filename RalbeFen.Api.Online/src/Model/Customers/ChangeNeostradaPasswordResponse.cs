/*
 * Holds a success flag and a message returned by a call; Success stays false if its key is absent.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class ChangeNeostradaPasswordResponse
    {
        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
