/*
 * Lets a rich-text configuration in JSON be either a full object or a bare string. ReadJson loads
 * the token once and first tries to deserialize it as TConfigType. If that throws
 * JsonSerializationException, it wraps the token's string value as the Text of a new TConfigType.
 * CanWrite is false, so Json.NET uses default serialization when writing.
 */
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace RalbeFen.Core.Converters.JsonConverters
{
    /// <summary>
    /// The new() constraint lets the plain-string path create an instance, and the object
    /// initializer relies on Text being settable on TConfigType.
    /// </summary>
    public class RichTextJsonConverter<TConfigType> : JsonConverter where TConfigType : IRichTextSpanConfig, new()
    {
        public override bool CanWrite => false;
        public override bool CanRead => true;

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(TConfigType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new InvalidOperationException("Use default serialization.");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The token is loaded first so that the reader is consumed only once and both parse
            // attempts can reuse the same token.
            JToken token = JToken.Load(reader);
            try
            {
                return TryParseRichTextObject(token);
            }
            catch (JsonSerializationException)
            {
                return TryGetValueFromPlainString(token);
            }
        }

        private static TConfigType TryParseRichTextObject(JToken token)
        {
            return token.ToObject<TConfigType>();
        }

        private static TConfigType TryGetValueFromPlainString(JToken token)
        {
            string plainText = token.ToObject<string>();
            return new TConfigType
            {
                Text = plainText,
            };
        }
    }

    public class RichTextJsonConverter : RichTextJsonConverter<RichTextConfig>
    {
    }
}
