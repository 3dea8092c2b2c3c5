/*
 * Write-only Json.NET converter that serializes offer config objects by reflection. It adds a
 * "type" field holding the runtime class name, which the reading converters switch on to pick the
 * class again. Each readable, non-null public property is written under the name given by its
 * JsonProperty attribute when one is supplied, and under the property name otherwise.
 */
using System;
using System.Linq;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using RalbeFen.Core.Model.Discover.Offers.Config.TariffSet;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Discover.Converters
{
    public class OfferWriterConverter : JsonConverter
    {
        public override bool CanRead => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new InvalidOperationException("Use default serialization.");
        }

        public override bool CanConvert(Type objectType)
        {
            // Interfaces are matched by simple name through GetInterface, so any interface with
            // these names qualifies regardless of namespace. The two summary classes and the rich
            // text config match only by exact type, so their subclasses are not covered.
            return objectType.GetInterface("IOfferItem") != null ||
                   objectType.GetInterface("IOfferDeviceItem") != null ||
                   objectType == typeof(OfferRichTextConfig) ||
                   objectType.GetInterface("IOfferTariffUpgradeSetItem") != null ||
                   objectType == typeof(OfferSummaryV2Item) ||
                   objectType == typeof(OfferDeviceSummaryItem) ||
                   objectType.GetInterface("IOfferTariffSetItem") != null;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var jsonObject = new JObject();
            var type = value.GetType();

            // The short class name, e.g. OfferSummaryV2Item, matches the strings the reading
            // converters expect.
            jsonObject.Add("type", type.Name);

            foreach (var propertyInfo in type.GetProperties())
            {
                if (!propertyInfo.CanRead)
                {
                    continue;
                }

                var propertyValue = propertyInfo.GetValue(value, null);
                // Null properties are left out entirely rather than written as JSON null.
                if (propertyValue == null)
                {
                    continue;
                }

                var propertyName = propertyInfo.Name;
                // Only a string constructor argument of JsonProperty is read. A name set through
                // the named PropertyName argument, or no name at all, leaves the CLR property name
                // in use. Other attributes are not consulted.
                var jsonPropertyAttribute = propertyInfo.CustomAttributes
                    ?.FirstOrDefault(c => c.AttributeType == typeof(JsonPropertyAttribute))
                    ?.ConstructorArguments?.FirstOrDefault(c => c.ArgumentType == typeof(string)).Value;
                if (jsonPropertyAttribute is string attributePropertyName)
                {
                    propertyName = attributePropertyName;
                }

                // Values go through the same serializer, so nested offer items are converted
                // again, including by this converter.
                jsonObject.Add(propertyName, JToken.FromObject(propertyValue, serializer));                
            }

            jsonObject.WriteTo(writer);
        }
    }
}
