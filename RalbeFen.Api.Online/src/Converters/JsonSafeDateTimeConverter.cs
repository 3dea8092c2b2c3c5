using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Converters {
    /// <summary>
    /// Reads dates sent either as native JSON dates or as arrays of integers.
    /// </summary>
    public class JsonSafeDateTimeConverter : JsonConverter {
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) {
            return true;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
            serializer.Serialize(writer, value, typeof(Task));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer) {
            switch (reader.TokenType) {
                case JsonToken.Null:
                    return null;

                case JsonToken.Date:
                    return (DateTime) reader.Value!;

                // An array start is read as a run of integers. The run stops at the first
                // non-integer token. Any other token yields DateTime.MinValue.
                default:
                    if (reader.TokenType != JsonToken.StartArray)
                        return default(DateTime);

                    var ints = new List<long>();

                    while (reader.Read() && reader.TokenType == JsonToken.Integer)
                        ints.Add((long) reader.Value!);


                    // Six values are year, month, day, hour, minute and second. Five are year, month,
                    // day, hour and minute. Three give midnight of [y, m, d]. Any other count yields DateTime.MinValue.
                    // Out-of-range parts make the DateTime constructor throw.
                    switch (ints.Count) {
                        case 6:
                            return new DateTime(GiveMeInt(ints[0]), GiveMeInt(ints[1]), GiveMeInt(ints[2]),
                                GiveMeInt(ints[3]), GiveMeInt(ints[4]), GiveMeInt(ints[5]));

                        case 5:
                            return new DateTime(GiveMeInt(ints[0]), GiveMeInt(ints[1]), GiveMeInt(ints[2]),
                                GiveMeInt(ints[3]), GiveMeInt(ints[4]), 0);

                        case 3:
                            return new DateTime(GiveMeInt(ints[0]), GiveMeInt(ints[1]), GiveMeInt(ints[2]));

                        default:
                            return default(DateTime);
                    }
            }
        }

        private static int GiveMeInt(long self) {
            return (int) self;
        }
    }
}
