/*
 * Read-only Json.NET converter for summary items that picks the concrete class from the JSON
 * "type" field and fills it from the same object. Writing is refused, so output must come from
 * another converter. Any failure after the object is loaded is rethrown wrapped together with the
 * raw JSON text.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Discover.Offers.Config;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Discover.Converters
{
    public class OfferSummaryItemConverter : OfferItemsConverter
    {
        public override bool CanWrite => false;
        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(OfferBaseSummaryItem);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("Use default serialization.");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jsonObject = JObject.Load(reader);

            try
            {
                // The type string is normalised by the inherited ToUpperCamelCase before matching.
                // A missing or unknown type yields a null target.
                var summaryItem = ToUpperCamelCase(jsonObject?["type"]?.Value<string>() ) switch
                {
                    "OfferSummaryV2Item" => new OfferSummaryV2Item(),
                    "OfferDeviceSummaryItem" => new OfferDeviceSummaryItem(),
                    _ => (OfferBaseSummaryItem) null
                };

                // A null target from an unknown type also reaches this call; whatever Populate
                // throws is wrapped below.
                serializer.Populate(jsonObject?.CreateReader(), summaryItem);

                return summaryItem;
            }
            catch (Exception exception)
            {
                // JObject.Load runs outside the try, so JSON that fails to load escapes without
                // this wrapper.
                throw new OfferReadJsonException(jsonObject?.ToString(), exception);
            }
        }
    }
}
