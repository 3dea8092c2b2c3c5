/*
 * A text header promotion tile whose Nba slug, business offer type and login type are each read
 * from its TextHeaderTileConfig on every access.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.TextHeaderTile
{
    public class TextHeaderTile : BasePromotion<TextHeaderTileConfig>
    {
        public override string NbaSlug => Config.NbaFilledOfferSlugName;

        public override BusinessOfferType BusinessOfferType => Config.Type;

        public override OfferUserLoginType UserLoginType => Config.UserLoginType;
    }
}
