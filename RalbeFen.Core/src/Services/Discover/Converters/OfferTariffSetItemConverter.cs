/*
 * Read-only Json.NET converter for tariff set items that chooses between two concrete classes by
 * the JSON "type" field and then populates the chosen instance. WriteJson throws, so serialization
 * is left to other converters. Errors during population are rethrown as OfferReadJsonException
 * carrying the object's JSON text.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Discover.Offers.Config.TariffSet;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Discover.Converters
{
    public class OfferTariffSetItemConverter : OfferItemsConverter
    {
        public override bool CanWrite => false;
        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IOfferTariffSetItem);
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
                // The inherited ToUpperCamelCase normalises the type before the switch. Any value
                // other than the two names, including a missing field, gives null.
                var tariffSetItem = ToUpperCamelCase(jsonObject?["type"]?.Value<string>()) switch
                {
                    "OfferTariffSetItem" => new OfferTariffSetItem(),
                    "OfferTariffSetSummaryItem" => new OfferTariffSetSummaryItem(),
                    _ => (IOfferTariffSetItem)null
                };

                // Populating into a null target is not guarded here; any exception it raises goes
                // to the catch.
                serializer.Populate(jsonObject?.CreateReader(), tariffSetItem);

                return tariffSetItem;
            }
            catch (Exception exception)
            {
                // Only failures after loading are wrapped; a malformed object that fails in
                // JObject.Load propagates unchanged.
                throw new OfferReadJsonException(jsonObject?.ToString(), exception);
            }
        }
    }
}
