/*
 * Reads the boolean JSON field accountCreated; when that field is absent, IsAccountCreated stays
 * false.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Registration
{
    public class RegisterAccountResponse
    {
        [JsonProperty(propertyName: "accountCreated")]
        public bool IsAccountCreated { get; set; }
    }
}
