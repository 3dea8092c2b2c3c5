/*
 * One bonus entry in a package request: a bonus id, a ManagePackageAction and an offer id. It is
 * used both at request level and inside each service entry.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services.VasPackages
{
    public class ManagePackagesRequestBonus
    {
        [JsonProperty("bonusId")]
        public string BonusId { get; set; }
        
        [JsonProperty(propertyName: "action")]
        public ManagePackageAction Action { get; set; }

        [JsonProperty(propertyName: "offerId")]
        public string OfferId { get; set; }
    }
}
