/*
 * A configurable action read from JSON: an action type, plain strings for message title, address,
 * body, text and analytics event, and one rich-text body.
 */
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableActions;
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers
{
    public class OfferActionItem : IRemoteActionConfig
    {
        [JsonProperty("action")]
        public RemoteActionType Action { get; set; }

        [JsonProperty("messageTitle")]
        public string MessageTitle { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
        
        [JsonProperty("analyticsEvent")]
        public string AnalyticsEvent { get; set; }

        /// <summary>
        /// The rich-text body is parsed by MultiLanguageJsonConverter rather than by the default
        /// deserialization.
        /// </summary>
        [JsonProperty("richTextBody")]
        [JsonConverter(typeof(MultiLanguageJsonConverter<RichTextConfig>))]
        public RichTextConfig RichTextBody { get; set; }

        /// <summary>
        /// MemberwiseClone copies field values only, so the copy shares the same RichTextBody
        /// instance. Changing that object's contents shows through both copies, but reassigning a
        /// property on the copy leaves the original alone.
        /// </summary>
        public OfferActionItem ShallowCopy()
        {
            return (OfferActionItem) MemberwiseClone();
        }
    }
}
