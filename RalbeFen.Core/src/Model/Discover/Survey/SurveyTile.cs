using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.Survey
{
    /// <summary>
    /// NbaSlug is always empty and BusinessOfferType always Cyrovik, whatever the config holds.
    /// </summary>
    public class SurveyTile : BasePromotion<SurveyTileConfig>
    {
        public override string NbaSlug => string.Empty;
        
        public override BusinessOfferType BusinessOfferType => BusinessOfferType.Cyrovik;

        public override OfferUserLoginType UserLoginType => Config.UserLoginType;
    }
}
