using Newtonsoft.Json.Converters;

namespace RalbeFen.Core.Converters.JsonConverters
{
    /// <summary>
    /// Reads and writes dates with the given fixed format, e.g. [JsonConverter(typeof(DateFormatConverter), "dd-MM-yyyy")].
    /// </summary>
    public class DateFormatConverter : IsoDateTimeConverter
    {
        public DateFormatConverter(string format)
        {
            DateTimeFormat = format;
        }
    }
}
