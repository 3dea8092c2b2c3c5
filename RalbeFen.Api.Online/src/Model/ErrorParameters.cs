/*
 * Holds the parameters of an attempt-limit or blocking error, read from upper-case JSON keys.
 * Every value is nullable, so a key that is missing stays null and is not read as zero.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model
{
    public class ErrorParameters
    {
        [JsonProperty("AVAILABLE_ATTEMPTS")]
        public int? AvailableAttempts { get; set; }

        [JsonProperty("MAX_INCORRECT_ATTEMPTS")]
        public int? MaxIncorrectAttempts { get; set; }

        /// <summary>
        /// Gives a duration in seconds. A long holds values greater than int.MaxValue.
        /// </summary>
        [JsonProperty("BLOCK_TIME_SECONDS")]
        public long? BlockTimeInSeconds { get; set; }

        /// <summary>
        /// Both date fields use JsonSafeDateTimeConverter and do not use the default date parsing.
        /// </summary>
        [JsonProperty("BLOCKED_DATE")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? BlockedUntilDate { get; set; }

        [JsonProperty("UNBLOCK_DATE")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? UnblockDate { get; set; }
    }
}
