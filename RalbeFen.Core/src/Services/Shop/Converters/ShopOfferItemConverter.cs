/*
 * Deserializes shop offer items polymorphically with Newtonsoft.Json. The incoming object's "type"
 * field picks a concrete class, and the serializer then fills that instance from the same JSON.
 */
using System;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Model.Shop.Config;
using RalbeFen.Core.Services.Discover.Converters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Services.Shop.Converters
{
    public class ShopOfferItemConverter : OfferItemsConverter
    {
        /// <summary>
        /// With CanWrite false, the serializer does not call WriteJson, so these items are written
        /// by default serialization.
        /// </summary>
        public override bool CanWrite => false;
        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(IShopOfferItem);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("Use default serialization.");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jsonObject = reader != null ? JObject.Load(reader) : null;
            
            try
            {
                // The type name goes through the base class's ToUpperCamelCase before matching. A
                // missing or unmatched name leaves target null.
                IShopOfferItem target = ToUpperCamelCase(jsonObject?["type"]?.Value<string>()) switch {
                    "ShopMenuNavigationItem" => new ShopMenuNavigationItem(),
                    "ShopOfferHeader" => new ShopOfferHeader(),
                    _ => null
                };

                serializer.Populate(jsonObject?.CreateReader(), target!);
                return target;
            }
            catch (Exception exception)
            {
                // Any failure while choosing or populating the item is rethrown with the raw JSON
                // text attached.
                throw new ShopOfferReadJsonException(jsonObject?.ToString(), exception);
            }
        }
    }
}
