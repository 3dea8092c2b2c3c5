/*
 * JSON-bound config for a retention tile: category, rich-text title and description, action
 * button, login type, slug, an optional retention period and tab ids. ShallowCopy returns a copy
 * that no longer shares its title, description or button objects.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.OfferRichText;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Retention
{
    public class RetentionTileConfig : BaseOfferConfig
    {
        [JsonProperty("category")]
        public OfferCategory Category { get; set; }

        [JsonProperty("title")]
        public OfferRichTextConfig Title { get; set; }

        [JsonProperty("description")]
        public OfferRichTextConfig Description { get; set; }

        [JsonProperty("actionButton")]
        public OfferActionItem ActionButton { get; set; }

        [JsonProperty("userLoginType")]
        public OfferUserLoginType UserLoginType { get; set; }

        [JsonProperty("nbaFilledOfferSlugName")]
        public string NbaFilledOfferSlugName { get; set; }

        /// <summary>
        /// Nullable, so a missing or null JSON value stays null and can be told apart from zero.
        /// </summary>
        [JsonProperty("customRetentionPeriod")]
        public int? CustomRetentionPeriod { get; set; }

        [JsonProperty("tabsWithThisOffer")]
        public IList<int> TabsWithThisOffer { get; set; }

        public RetentionTileConfig ShallowCopy()
        {
            // MemberwiseClone copies every field, so Category, TabsWithThisOffer and the strings
            // stay shared with the original.
            var copy = (RetentionTileConfig) MemberwiseClone();

            // The title and description are replaced by what their Copy returns, and the button by
            // its own shallow copy. A null value stays null through `?.`, and the copied button
            // still shares its RichTextBody.
            copy.Title = Title?.Copy();
            copy.Description = Description?.Copy();
            copy.ActionButton = ActionButton?.ShallowCopy();

            return copy;
        }
    }
}
