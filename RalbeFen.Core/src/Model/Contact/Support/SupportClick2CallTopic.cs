/*
 * Support topics read from JSON. The abstract base holds an id, a multi-language name and a
 * command set in code, and the click-to-call subtype adds a phone number, a call-me-back flag and
 * line and segment strings.
 */
using RalbeFen.Core.Converters.JsonConverters;
using MvvmCross.Commands;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Contact.Support
{
    public class SupportClick2CallTopic : SupportTopic
    {
        [JsonProperty("categoryTel")]
        public string Number { get; set; }

        [JsonProperty("categoryCMB")]
        public bool HasCallMeBack { get; set; }

        [JsonProperty("categoryLine")]
        public string CategoryLine { get; set; }

        [JsonProperty("categorySegment")]
        public string CategorySegment { get; set; }
    }

    public abstract class SupportTopic
    {
        [JsonProperty("categoryId")]
        public string Id { get; set; }

        [JsonProperty("categoryName")]
        [JsonConverter(typeof(MultiLanguageStringConverter))]
        public string Name { get; set; }

        /// <summary>
        /// Excluded from JSON, so it stays null until code assigns it.
        /// </summary>
        [JsonIgnore]
        public MvxAsyncCommand SelectCommand { get; set; }
    }
}
