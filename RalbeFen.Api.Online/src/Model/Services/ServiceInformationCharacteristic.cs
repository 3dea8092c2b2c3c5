/*
 * Holds the list of ServiceActionType values read from the JSON array informationRequiredAction.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using RalbeFen.Api.Online.Enums;

namespace RalbeFen.Api.Online.Model.Services
{
    public class ServiceInformationCharacteristic
    {
        [JsonProperty(propertyName: "informationRequiredAction")]
        public List<ServiceActionType> InformationRequiredAction { get; set; }
    }
}
