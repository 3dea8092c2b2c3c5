/*
 * JSON model of a consultant-screen button: a title read through MultiLanguageStringConverter into
 * one string, and the ActionDescriptor attached to it.
 */
using RalbeFen.Core.Converters.JsonConverters;
using RalbeFen.Core.Model.RemoteAction;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Registration
{
    public class RegistrationConsultantButton
    {
        [JsonProperty("title")]
        [JsonConverter(typeof(MultiLanguageStringConverter))]
        public string Title { set; get; }

        [JsonProperty("action")]
        public ActionDescriptor Action { set; get; }
    }
}
