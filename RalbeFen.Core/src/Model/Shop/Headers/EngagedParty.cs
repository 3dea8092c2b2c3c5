/*
 * JSON model of a party whose JSON "id" maps to CustomerId, with an optional legal form type.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Shop.Headers
{
    public class EngagedParty
    {
        [JsonProperty("id")]
        public string CustomerId { get; set; }
        [JsonProperty("partyType")]
        public LegalFormType? PartyType { get; set; }
    }
}
