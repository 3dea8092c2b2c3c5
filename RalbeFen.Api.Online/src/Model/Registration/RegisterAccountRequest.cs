/*
 * Request body that Newtonsoft.Json writes with the login and password strings under the JSON
 * names login and password.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Registration
{
    public class RegisterAccountRequest
    {
        [JsonProperty(propertyName: "login")]
        public string Login { get; set; }

        [JsonProperty(propertyName: "password")]
        public string Password { get; set; }
    }
}
