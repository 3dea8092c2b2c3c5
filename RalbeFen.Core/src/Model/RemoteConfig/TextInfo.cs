/*
 * JSON model of a nullable title and description.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteConfig
{
    public class TextInfo
    {
        [JsonProperty("title")]
        public string? Title { set; get; }

        [JsonProperty("description")]
        public string? Description { set; get; }

        /// <summary>
        /// Builds a new instance with both texts empty on each access, so a caller may change it
        /// without affecting other callers.
        /// </summary>
        public static TextInfo Empty => new()
        {
            Description = string.Empty,
            Title = string.Empty
        };
    }
}
