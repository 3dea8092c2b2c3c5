/*
 * One entry of a disposition's status history, holding its own id, the status definition, an
 * optional originalId and two creation dates.
 */
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;
using System;

namespace RalbeFen.Api.Online.Model.Dispositions
{
    public class DispositionStatusInfo
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("statusType")]
        public DispositionStatus Status { get; set; }

        /// <summary>
        /// Nullable, so a missing or null originalId stays null instead of 0.
        /// </summary>
        [JsonProperty("originalId")]
        public int? OriginalId { get; set; }

        /// <summary>
        /// Both dates pass through JsonSafeDateTimeConverter and stay null when missing.
        /// </summary>
        [JsonProperty("createDate")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? CreateDate { get; set; }

        [JsonProperty("historyCreateDate")]
        [JsonConverter(typeof(JsonSafeDateTimeConverter))]
        public DateTime? HistoryCreateDate { get; set; }
    }
}
