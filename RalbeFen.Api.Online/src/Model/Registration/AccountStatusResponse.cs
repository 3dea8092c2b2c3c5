/*
 * Holds one value read from the JSON field accountStatus as an AccountStatus.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Registration
{
    public class AccountStatusResponse
    {
        [JsonProperty(propertyName: "accountStatus")]
        public AccountStatus AccountStatus { get; set; }
    }
}
