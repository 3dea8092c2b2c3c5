using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinPromotion;

namespace RalbeFen.Core.Model.Discover.Offers
{
    /// <summary>
    /// Tabs have no slug and always report the Cyrovik business type. Only the login type comes from
    /// config.
    /// </summary>
    public class OfferTabs : BasePromotion<OfferTabsConfig>
    {
        public override string NbaSlug => string.Empty;

        public override BusinessOfferType BusinessOfferType => BusinessOfferType.Cyrovik;

        public override OfferUserLoginType UserLoginType => Config.UserLoginType;
    }
}
