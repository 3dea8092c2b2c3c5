/*
 * Wraps the list of one-time recharge items.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Services
{
    public class OneTimePackage
    {
        [JsonProperty("recharges")]
        public IList<OneTimePackageRechargeItem> Recharges { get; set; }
    }
}
