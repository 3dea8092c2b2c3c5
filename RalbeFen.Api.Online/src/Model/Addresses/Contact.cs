/*
 * Holds a contact's phone and email, read and written by Json.NET under the contactPhone and
 * contactEmail keys.
 */
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Addresses
{
    public class Contact
    {
        [JsonProperty("contactPhone")] public string Phone { get; set; }
        [JsonProperty("contactEmail")] public string Email { get; set; }
    }
}
