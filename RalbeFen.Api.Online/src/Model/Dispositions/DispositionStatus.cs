/*
 * Defines a status by id, name and description, plus two flags: whether it is done and whether it
 * is ecare visible.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Dispositions
{
    public class DispositionStatus
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
        
        /// <summary>
        /// Both flags default to false when their keys are absent.
        /// </summary>
        [JsonProperty("done")]
        public bool IsDone { get; set; }

        [JsonProperty("ecareVisible")]
        public bool IsEcareVisible { get; set; }
    }
}
