/*
 * Collects ValidationReason entries from the JSON array validationReason into Reason.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ValidationResult
    {
        [JsonProperty(propertyName: "validationReason")]
        public IList<ValidationReason> Reason { get; set; }
    }
}
