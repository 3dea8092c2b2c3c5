/*
 * Wrapper whose only member maps the nested JSON object channel to ChannelInfo.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class Channel
    {
        [JsonProperty("channel")]
        public ChannelInfo ChannelInfo { get; set; }
    }
}
