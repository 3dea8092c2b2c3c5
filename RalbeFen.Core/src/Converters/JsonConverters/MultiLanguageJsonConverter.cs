using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalbeFen.Core.Converters.JsonConverters
{
    /// <summary>
    /// Reads a value given once per language, e.g. {"pl": ..., "en": ...}, as the value for the
    /// current UI language, falling back to English. Any other JSON is read as T directly.
    /// </summary>
    public class MultiLanguageJsonConverter<T> : JsonConverter
    {
        private const string DEFAULT_LANGUAGE = "en";

        public override bool CanWrite => false;
        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(T);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("Use default serialization.");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var token = JToken.Load(reader);
            if (token is JObject languages)
            {
                var value = languages[CultureInfo.CurrentUICulture.TwoLetterISOLanguageName] ?? languages[DEFAULT_LANGUAGE];
                if (value != null)
                {
                    return value.ToObject<T>();
                }
            }

            return token.Type == JTokenType.Null ? default : token.ToObject<T>();
        }
    }
}
