/*
 * Deserializes any IPaymentOptionRequest by buffering the JSON object, choosing a concrete class
 * from the keys present, and letting the serializer populate that class. Because CanWrite is
 * false, serialization never reaches WriteJson.
 */
using System;
using RalbeFen.Api.Online.Model.Payments;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Api.Online.Utils
{
    /// <summary>
    /// Reads payment method details into the option class whose keys they carry; writing is left
    /// to the default handling of the concrete class.
    /// </summary>
    public class PaymentOptionConverter : JsonConverter
    {
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            return typeof(IPaymentOptionRequest).IsAssignableFrom(objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields null instead of an empty option.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            var details = JObject.Load(reader);
            IPaymentOptionRequest option;
            // The keys are checked in this order and the first match wins. An object carrying both
            // mask and blikAMKey becomes a BankCardOneClickResponse, and an object with none of
            // these keys falls back to PayByLinkRequest.
            if (details["mask"] != null || details["index"] != null || details["issuer"] != null)
                option = new BankCardOneClickResponse();
            else if (details["blikAMKey"] != null)
                option = new BlikOneClickRequest();
            else if (details["authorizationCode"] != null)
                option = new BlikRequest();
            else if (details["oneClick"] != null)
                option = new BankCardRequest();
            else
                option = new PayByLinkRequest();

            // JObject.Load has already consumed the original reader, so this reads from a fresh
            // reader over the buffered object. Populate fills the instance chosen above instead of
            // creating one.
            serializer.Populate(details.CreateReader(), option);
            return option;
        }
    }
}
