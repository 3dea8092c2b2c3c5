/*
 * Adds a socket id and name to the fields Balance binds from JSON.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Usage
{
    public class BucketBalance : Balance
    {
        [JsonProperty("socketId")]
        public int SocketId { get; set; }

        [JsonProperty("socketName")]
        public string SocketName { get; set; }
    }
}
