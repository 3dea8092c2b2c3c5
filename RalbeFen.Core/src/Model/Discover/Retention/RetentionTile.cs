/*
 * A retention promotion tile that always reports the Cyrovik offer type. Its Nba slug and login
 * type are read from its RetentionTileConfig, and it can make a copy of itself that gets its own
 * config copy.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.Retention
{
    public class RetentionTile : BasePromotion<RetentionTileConfig>
    {
        public string TargetBusinessId { get; set; }

        public override string NbaSlug => Config.NbaFilledOfferSlugName;
        
        public override BusinessOfferType BusinessOfferType => BusinessOfferType.Cyrovik;
        
        public override OfferUserLoginType UserLoginType => Config.UserLoginType;

        /// <summary>
        /// MemberwiseClone copies every field shallowly. Config is then replaced by
        /// Config.ShallowCopy(), or set to null when Config is null, so the copy does not reuse the
        /// original's config reference.
        /// </summary>
        public RetentionTile ShallowCopy()
        {
            var result = (RetentionTile)MemberwiseClone();
            result.Config = Config?.ShallowCopy();
            return result;
        }
    }
}
