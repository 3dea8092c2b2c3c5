/*
 * Describes one time window with optional start and end hours and a flag marking the window as an
 * absence.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class Calendar
    {
        /// <summary>
        /// Both bounds are nullable and read through JsonSafeDateTimeConverter, so a missing key
        /// leaves them null.
        /// </summary>
        [JsonProperty("fromHour")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? FromHour { get; set; }

        [JsonProperty("toHour")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? ToHour { get; set; }

        /// <summary>
        /// If the absence key is missing from the JSON, the flag stays false.
        /// </summary>
        [JsonProperty("absence")]
        public bool IsAbsence { get; set; }
    }
}
