/*
 * Abstract JSON base for ghost configs: type, multi-language texts, retention, priority, service
 * and package ids, background, validity, timer and drawer settings. The validity date arrives as a
 * string, and ValidityDateConverted parses it on each read. ShallowCopy duplicates the object and
 * its texts, so a copy's texts can be changed without touching the source.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Converters.JsonConverters;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteAction
{
    public abstract class BaseGhostConfig
    {
        [JsonProperty("ghostType")]
        public GhostType GhostType { get; set; }
        [JsonProperty("ghostTexts")]
        [JsonConverter(typeof(MultiLanguageJsonConverter<GhostTexts>))]
        public GhostTexts GhostTexts { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays null and is not the same as 0.
        /// </summary>
        [JsonProperty("customRetentionPeriod")]
        public int? CustomRetentionPeriod { get; set; }
        [JsonProperty("isPriorityGhost")]
        public bool IsPriorityGhost { get; set; }
        [JsonProperty("vasServiceId")]
        public string VasServiceId { get; set; }
        [JsonProperty("vasPackageId")]
        public string VasPackageId { get; set; }
        [JsonProperty("background")]
        public GhostBackground Background { get; set; }
        [JsonProperty("validityDate")]
        public string ValidityDate { get; set; }
        [JsonProperty("timerTitle")]
        public string TimerTitle { get; set; }
        [JsonProperty("timerDescription")]
        public string TimerDescription { get; set; }
        [JsonProperty("isTimerVisible")]
        public bool IsTimerVisible { get; set; }
        [JsonProperty("ghostDrawer")]
        public GhostDrawer GhostDrawer { get; set; }

        /// <summary>
        /// JsonIgnore keeps this derived value out of serialization, so ValidityDate alone carries
        /// the data.
        /// </summary>
        [JsonIgnore]
        public DateTime? ValidityDateConverted
        {
            get
            {
                // The format must match exactly: a two-digit day, a two-digit month and a
                // four-digit year, then 24-hour time with seconds. A value with a one-digit day,
                // with no seconds, or null fails. A null provider means the current culture is
                // used.
                if (!DateTime.TryParseExact(ValidityDate, "dd-MM-yyyy HH:mm:ss", null, DateTimeStyles.None,
                    out var result))
                {
                    // A missing or unparsable string gives null instead of throwing, so callers
                    // must handle null.
                    return null;
                }

                return result;
            }
        }

        /// <summary>
        /// MemberwiseClone keeps the runtime type, such as GhostWithPriceConfig, but shares the
        /// GhostTexts reference, so the texts are cloned too; Background, GhostDrawer and other
        /// references stay shared.
        /// </summary>
        public BaseGhostConfig ShallowCopy()
        {
            var shallowCopy = (BaseGhostConfig) this.MemberwiseClone();
            shallowCopy.GhostTexts = this.GhostTexts?.ShallowCopy();
            return shallowCopy;
        }
    }
}
