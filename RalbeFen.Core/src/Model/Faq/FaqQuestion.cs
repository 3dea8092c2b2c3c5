/*
 * An FAQ entry read from JSON. Question, answer and button text go through
 * MultiLanguageStringConverter to become single strings, while id and action are mapped directly.
 */
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Model.RemoteAction;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Faq
{
    public class FaqQuestion
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        
        [JsonProperty("question"), JsonConverter(typeof(MultiLanguageStringConverter))]
        public string Question { get; set; }
        
        [JsonProperty("answer"), JsonConverter(typeof(MultiLanguageStringConverter))]
        public string Answer { get; set; }

        /// <summary>
        /// An ActionDescriptor read as a plain nested object, with no custom converter.
        /// </summary>
        [JsonProperty("action")]
        public ActionDescriptor Action { get; set; }
        
        [JsonProperty("buttonText"), JsonConverter(typeof(MultiLanguageStringConverter))]
        public string ButtonText { get; set; }
    }
}
