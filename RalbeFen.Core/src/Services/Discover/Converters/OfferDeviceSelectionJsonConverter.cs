/*
 * Reads an IOfferDeviceItem from JSON by choosing the concrete device class from the "type"
 * property and populating that instance from the same JSON. Writing is left to default
 * serialization. Failures after loading are rethrown as OfferReadJsonException with the raw JSON
 * text.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Discover.Offers.Config.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Discover.Converters
{
    public class OfferDeviceSelectionJsonConverter : OfferItemsConverter
    {
        public override bool CanWrite => false;

        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IOfferDeviceItem);
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("Use default serialization.");
        }

        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue,
            JsonSerializer serializer)
        {
            JObject jObj = JObject.Load(reader);

            try
            {
                // Only the first letter of the discriminator is upper-cased before comparison, so
                // "offerGhostDeviceItem" matches but "offerghostdeviceitem" does not. The cast on
                // the first arm gives the switch its IOfferDeviceItem result type. An unknown or
                // missing type yields null.
                var target = ToUpperCamelCase(jObj?["type"]?.Value<string>()) switch
                {
                    "OfferStandardDevice" => new OfferStandardDevice() as IOfferDeviceItem,
                    "OfferRecommendationDevice" => new OfferRecommendationDevice(),
                    "OfferGhostDeviceItem" => new OfferGhostDeviceItem(),
                    _ => null
                };

                serializer.Populate(jObj?.CreateReader(), target);

                return target;
            }
            catch (Exception e)
            {
                throw new OfferReadJsonException(jObj?.ToString(), e);
            }
        }
    }
}
