/*
 * Deserialization target for a remotely configured action: Newtonsoft maps the camelCase JSON keys
 * onto an action type, a title, an address, a plain body and a rich-text body.
 */
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.ConfigurableActions
{
    public class RemoteActionConfig : IRemoteActionConfig
    {
        [JsonProperty("action")]
        public RemoteActionType Action { get; set; }
        /// <summary>
        /// The title is read through MultiLanguageStringConverter, which yields the single string
        /// stored here.
        /// </summary>
        [JsonProperty("messageTitle")]
        [JsonConverter(typeof(MultiLanguageStringConverter))]
        public string MessageTitle { get; set; }
        [JsonProperty("address")]
        public string Address { get; set; }
        [JsonProperty("body")]
        public string Body { get; set; }

        /// <summary>
        /// Read through MultiLanguageJsonConverter typed to RichTextConfig, the same converter
        /// family that handles the title.
        /// </summary>
        [JsonProperty("richTextBody")]
        [JsonConverter(typeof(MultiLanguageJsonConverter<RichTextConfig>))]
        public RichTextConfig RichTextBody { get; set; }
    }
}
