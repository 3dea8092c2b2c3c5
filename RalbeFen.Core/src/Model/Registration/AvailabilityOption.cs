/*
 * JSON model of one availability slot: its start and end kept as raw strings, plus the consultant
 * type it applies to.
 */
using System;
using RalbeFen.Core.Enums;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.Registration
{
    public class AvailabilityOption
    {
        [JsonProperty("from")]
        public string From { set; get; }

        [JsonProperty("to")]
        public string To { set; get; }

        [JsonProperty("type")]
        public RegistrationConsultantType Type { set; get; }
    }
}
