/*
 * The config behind OfferTabs: the list of tabs and the login type that OfferTabs reports as its
 * UserLoginType.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Base;
using RalbeFen.Core.Model.Discover.Offers.Config;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Discover.Offers
{
    public class OfferTabsConfig : BaseOfferConfig
    {
        [JsonProperty("tabs")]
        public List<OfferTab> Tabs { get; set; }

        [JsonProperty("userLoginType")]
        public OfferUserLoginType UserLoginType { get; set; }
    }
}
