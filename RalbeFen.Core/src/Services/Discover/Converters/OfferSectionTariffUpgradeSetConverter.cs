/*
 * Reads one item of a tariff upgrade set from JSON. It chooses among the separator, service,
 * summary and sub-service classes by the "type" property, then populates the chosen instance from
 * the same JSON. Writing uses default serialization, and read failures after loading become
 * OfferReadJsonException.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Discover.Converters
{
    public class OfferSectionTariffUpgradeSetConverter : OfferItemsConverter
    {
        public override bool CanWrite => false;

        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IOfferTariffUpgradeSetItem);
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
                // The first arm's cast types the switch result as OfferTariffUpgradeSetItem, so
                // every arm must derive from it. For example, "offerTariffUpgradeSetSummaryItem"
                // is capitalized to match the summary class; any other value gives null.
                var target = ToUpperCamelCase(jObj?["type"]?.Value<string>()) switch
                {
                    "OfferTariffUpgradeSetSeparatorItem" => new OfferTariffUpgradeSetSeparatorItem() as OfferTariffUpgradeSetItem,
                    "OfferTariffUpgradeSetServiceItem" => new OfferTariffUpgradeSetServiceItem(),
                    "OfferTariffUpgradeSetSummaryItem" => new OfferTariffUpgradeSetSummaryItem(),
                    "OfferTariffUpgradeSetSubServiceItem" => new OfferTariffUpgradeSetSubServiceItem(),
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
