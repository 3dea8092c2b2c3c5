/*
 * One survey answer option, holding only its text from the JSON "text" key.
 */
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Survey.Items
{
    public class SurveyCheckElement
    {
        [JsonProperty("text")]
        public string Text { get; set; }
    }
}
