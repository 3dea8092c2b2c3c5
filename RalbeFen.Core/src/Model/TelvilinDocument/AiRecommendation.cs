/*
 * Maps one recommended item from JSON with Newtonsoft.Json. Named keys bind to the typed
 * properties, and any key without a matching property goes into the extension dictionary. After
 * deserialization, the callback deep-copies an "attributes" object from that dictionary into
 * Attributes.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Resources;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;

namespace RalbeFen.Core.Model.TelvilinDocument
{
    public class AiRecommendation
    {
        [JsonProperty("category")]
        public string Category { get; set; }

        [JsonProperty("itemId")]
        public string ItemId { get; set; }

        [JsonProperty("imageLink")]
        public Uri ImageLink { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("link")]
        public Uri Link { get; set; }

        [JsonProperty("brand")]
        public string Brand { get; set; }

        /// <summary>
        /// Not bound by name. Its value is set only by the OnDeserialized callback, so changing it
        /// does not change _additionalData.
        /// </summary>
        [JsonIgnore]
        public JObject Attributes { get; set; }

        /// <summary>
        /// Object with custom properties is stored here
        /// </summary>
        [JsonExtensionData]
        private Dictionary<string, JToken> _additionalData = new();

        /// <summary>
        /// Leaves Attributes null when the payload lacks an "attributes" object.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context) =>
            Attributes = _additionalData.TryGetValue("attributes", out var attributes) && attributes is JObject obj
                ? (JObject)obj.DeepClone()
                : null;
    }
}
