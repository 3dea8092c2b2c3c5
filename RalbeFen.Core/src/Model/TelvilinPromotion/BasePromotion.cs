/*
 * Adds to the JSON-mapped Promotion the values that concrete subclasses must supply: a slug, an
 * offer type, a login type and a hidden flag, plus settable NbaContent. The generic subclass adds
 * a typed Config and answers IsHiddenByConfig from Config.IsHidden.
 */
using Newtonsoft.Json;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinDocument;

namespace RalbeFen.Core.Model.TelvilinPromotion
{
    /// <summary>
    /// Base promotion class, derived promotions will have more specific data
    /// </summary>
    public abstract class BasePromotion : Promotion
    {
        public NbaContent NbaContent { get; set; }

        public abstract string NbaSlug { get; }

        public abstract BusinessOfferType BusinessOfferType { get; }

        public abstract OfferUserLoginType UserLoginType { get; }

        public abstract bool IsHiddenByConfig { get; }

        protected BasePromotion()
        {
        }
    }

    public abstract class BasePromotion<TConfigType> : BasePromotion where TConfigType : BaseOfferConfig
    {
        public TConfigType Config { get; set; }

        /// <summary>
        /// Reads Config directly, so it throws NullReferenceException if Config has not been set.
        /// </summary>
        public override bool IsHiddenByConfig => Config.IsHidden;
    }
}
