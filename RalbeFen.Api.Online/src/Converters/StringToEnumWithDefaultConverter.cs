using System;
using RalbeFen.Api.Online.Errors;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeFen.Api.Online.Converters
{
    /// <summary>
    /// Reads and writes enums by their EnumMember strings; a string the enum does not list is read
    /// as its Unknown member.
    /// </summary>
    public class StringToEnumWithDefaultConverter : StringEnumConverter
    {
        private const string DEFAULT_MEMBER_NAME = "Unknown";

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch (JsonSerializationException)
            {
                var enumType = Nullable.GetUnderlyingType(objectType) ?? objectType;
                if (!Enum.IsDefined(enumType, DEFAULT_MEMBER_NAME))
                {
                    throw new UnknownEnumTypeException(reader.Value?.ToString(), enumType);
                }

                return Enum.Parse(enumType, DEFAULT_MEMBER_NAME);
            }
        }
    }
}
