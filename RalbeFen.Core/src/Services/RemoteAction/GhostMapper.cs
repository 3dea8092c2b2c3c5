/*
 * Converts promotions into Ghost objects whose Config is an ActionDescriptor deserialized from
 * each promotion's Params JSON. Before deserializing, EnsureDescriptorTypes scans the JSON and
 * rejects any "$type" name from outside ActionDescriptor's assembly, because the serializer
 * settings let embedded type names choose concrete types. Any failure for one promotion is logged
 * and sent to analytics, and only that promotion is dropped from the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.RemoteAction
{
    public class GhostMapper : IPromotionMapper<Ghost>
    {
        private readonly IJsonSerializer _jsonSerializer;
        private readonly IAnalyticsService _analyticsService;

        public GhostMapper(IJsonSerializer jsonSerializer, IAnalyticsService analyticsService)
        {
            _jsonSerializer = jsonSerializer;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// Deferred: nothing is parsed until the result is enumerated, and each enumeration repeats
        /// the parsing, logging and tracking. Returning null from the catch and then filtering
        /// nulls stops one bad promotion from halting the rest.
        /// </summary>
        public IEnumerable<Ghost> Map(IEnumerable<Promotion> promotionData) =>
            promotionData.Select(p =>
            {
                try
                {
                    EnsureDescriptorTypes(p.Params);
                    return new Ghost
                    {
                        Uuid = p.Uuid,
                        Name = p.Name,
                        Description = p.Description,
                        Code = p.Code,
                        Images = p.Images,
                        Priority = p.Priority,
                        Config = _jsonSerializer.Deserialize<ActionDescriptor>(p.Params, new JsonSerializerSettings
                        {
                            TypeNameHandling = TypeNameHandling.Auto,
                            Converters = {new StringEnumConverter()}
                        })
                    };
                }

                catch (Exception e)
                {
                    Log.Exception(e);
                    _analyticsService.TrackException(e);
                    return null;
                }
            }).Where(g => g != null);

        private static void EnsureDescriptorTypes(string json)
        {
            // Null or empty text, and a JSON root that is a plain value, have no nested
            // properties, so the scan is skipped. Malformed JSON makes Parse throw, and Map
            // catches that.
            if (string.IsNullOrEmpty(json) || !(JToken.Parse(json) is JContainer root))
            {
                return;
            }

            var assemblyName = typeof(ActionDescriptor).Assembly.GetName().Name;
            foreach (var typeProperty in root.Descendants().OfType<JProperty>().Where(x => x.Name == "$type"))
            {
                var typeName = typeProperty.Value.Type == JTokenType.String ? (string)typeProperty.Value : null;
                var parts = typeName?.Split(',');
                // Example: "Ns.Type, X" passes only when X, after trimming, equals the assembly
                // name. "Ns.Type" has one part and fails, as do non-string values and any name
                // containing '[', such as a generic argument list.
                if (parts == null || parts.Length < 2 || typeName.IndexOf('[') >= 0
                    || !string.Equals(parts[1].Trim(), assemblyName, StringComparison.Ordinal))
                {
                    throw new JsonSerializationException($"Type '{typeName}' is not allowed in action descriptor.");
                }
            }
        }
    }
}
