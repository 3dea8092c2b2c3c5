/*
 * JSON model of one consultant choice, marked by its consultant type, with a title and message
 * read through MultiLanguageStringConverter into single strings, and up to two buttons.
 */
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Registration
{
    public class RegistrationConsultantOption
    {
        [JsonProperty("type")]
        public RegistrationConsultantType Type { set; get; }

        [JsonProperty("title")]
        [JsonConverter(typeof(MultiLanguageStringConverter))]
        public string Title { set; get; }

        [JsonProperty("message")]
        [JsonConverter(typeof(MultiLanguageStringConverter))]
        public string Message { set; get; }

        /// <summary>
        /// Either button may be absent from the JSON, in which case the property stays null.
        /// </summary>
        [JsonProperty("firstButton")]
        public RegistrationConsultantButton FirstButton { set; get; }

        [JsonProperty("secondButton")]
        public RegistrationConsultantButton SecondButton { set; get; }
    }
}
