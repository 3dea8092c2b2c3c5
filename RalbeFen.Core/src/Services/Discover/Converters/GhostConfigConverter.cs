/*
 * Reads a ghost configuration from JSON, picking the concrete BaseGhostConfig subclass from the
 * "ghostConfigType" property and then filling that object from the same JSON. Writing is switched
 * off, so these objects are written by the serializer's default handling. Any failure after the
 * JSON is loaded is rethrown as GhostReadJsonException carrying the raw JSON text.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Model.RemoteAction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Discover.Converters
{
    public class GhostConfigConverter : OfferItemsConverter
    {
        private const string GHOST_CONFIG_TYPE = "ghostConfigType";

        public override bool CanWrite => false;

        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(BaseGhostConfig);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("Use default serialization.");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
                                        JsonSerializer serializer)
        {
            // Loading happens outside the try, so malformed JSON surfaces as the reader's own
            // exception rather than GhostReadJsonException.
            JObject jObj = JObject.Load(reader);

            try
            {
                // GhostConfig is the fallback when the property is missing or its value does not
                // parse as a GhostConfigType.
                BaseGhostConfig target = new GhostConfig();

                if (jObj?[GHOST_CONFIG_TYPE] != null)
                {
                    var ghostConfigType = ToUpperCamelCase(jObj[GHOST_CONFIG_TYPE]?.Value<string>());

                    // Parsing ignores case. For example, "ghostWithPrice" becomes "GhostWithPrice"
                    // and selects GhostWithPriceConfig. A value that parses to an enum member not
                    // listed in the switch leaves target null.
                    if (ghostConfigType != null && Enum.TryParse(ghostConfigType, true, out GhostConfigType parsedType))
                    {
                        target = parsedType switch
                        {
                            GhostConfigType.Ghost => (BaseGhostConfig)new GhostConfig(),
                            GhostConfigType.GhostWithPrice => new GhostWithPriceConfig(),
                            _ => (BaseGhostConfig)null
                        };
                    }
                }

                // Populate reads a fresh reader over the loaded object and applies its properties
                // to target using this serializer's settings.
                serializer.Populate(jObj?.CreateReader(), target);

                return target;
            }
            catch (Exception e)
            {
                throw new GhostReadJsonException(jObj?.ToString(), e);
            }
        }
    }
}
