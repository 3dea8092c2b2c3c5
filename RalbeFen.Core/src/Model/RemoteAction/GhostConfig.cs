/*
 * Maps a standard ghost's display settings to camelCase JSON keys through Newtonsoft attributes,
 * adding them to what BaseGhostConfig carries.
 */
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteAction
{
    /// <summary>
    /// Standard ghost variant with badge, image, left icon and animation.
    /// </summary>
    public class GhostConfig : BaseGhostConfig
    {
        [JsonProperty("isArrowVisible")]
        public bool IsArrowVisible { get; set; }
        [JsonProperty("badgeText")]
        public string BadgeText { get; set; }
        [JsonProperty("image")]
        public GhostImage Image { get; set; }
        [JsonProperty("leftIcon")]
        public OfferIconTypes LeftIcon { get; set; }
        /// <summary>
        /// The JSON key is "leftIconColor", not the property name, so payloads must use that key.
        /// </summary>
        [JsonProperty("leftIconColor")]
        public ColorTintType LeftIconTintColor { get; set; }
        [JsonProperty("animation")]
        public GhostAnimation Animation { get; set; }
        /// <summary>
        /// Nullable, so a missing "illustration" key stays null.
        /// </summary>
        [JsonProperty("illustration")]
        public GhostIllustrationType? GhostIllustrationType { get; set; }
    }
}
