/*
 * Pairs a product action type string with a list of Channel objects, each of which wraps one
 * ChannelInfo.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.OttVases
{
    public class AllowedProductAction
    {
        [JsonProperty("productActionType")]
        public string ProductActionType { get; set; }

        [JsonProperty(propertyName: "channels")]
        public List<Channel> Channels { get; set; }
    }
}
