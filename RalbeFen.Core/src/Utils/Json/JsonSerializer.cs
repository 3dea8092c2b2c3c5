/*
 * Thin wrapper over Newtonsoft.Json in which null or empty input yields default or null without
 * parsing, and TryDeserialize turns any exception into a logged, analytics-tracked false.
 */
using System;
using RalbeFen.Core.Services.Analytics;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Utils.Json
{
    public class JsonSerializer : IJsonSerializer
    {
        private readonly IAnalyticsService _analyticsService;

        public JsonSerializer(IAnalyticsService analyticsService)
        {
            _analyticsService = analyticsService;
        }

        public string Serialize(object model, JsonSerializerSettings serializerSettings = null)
        {
            return JsonConvert.SerializeObject(model, serializerSettings);
        }

        public T Deserialize<T>(string json, JsonSerializerSettings serializerSettings = null)
        {
            return !string.IsNullOrEmpty(json) ? JsonConvert.DeserializeObject<T>(json, serializerSettings) : default;
        }

        /// <summary>
        /// Empty or null json still returns true, with result set to default.
        /// </summary>
        public bool TryDeserialize<T>(string json, out T result, JsonSerializerSettings serializerSettings = null)
        {
            try
            {
                result = Deserialize<T>(json, serializerSettings);

                return true;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                _analyticsService.TrackException(e, null);

                result = default;

                return false;
            }
        }

        public JToken Parse(string json)
        {
            // Null for null or empty input; otherwise JToken.Parse, which throws on invalid JSON.
            return !string.IsNullOrEmpty(json) ? JToken.Parse(json) : null;
        }
    }
}
