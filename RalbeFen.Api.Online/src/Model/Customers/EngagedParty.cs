/*
 * Identifies a party by id, legal form and first and last name; both Customer and Consultant embed
 * it.
 */
using RalbeFen.Api.Online.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class EngagedParty 
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("partyType")]
        public LegalFormType PartyType { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }
    }
}
