/*
 * Reads an int by parsing the current token's text, so both 42 and "42" yield 42.
 */
using System;
using Newtonsoft.Json;

namespace RalbeFen.Core.Services.Discover.Converters
{
    public class JsonStringToIntConverter : JsonConverter
    {
        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }

        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue,
            JsonSerializer serializer)
        {
            // Int32.Parse uses the current culture. A null token or non-numeric text throws
            // instead of giving a default.
            return Int32.Parse(reader.Value.ToString());
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(int);
        }
    }
}
