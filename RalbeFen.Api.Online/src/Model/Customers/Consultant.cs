/*
 * Groups a consultant's contact media, party identity, consultant type and calendar windows into
 * one object mapped from JSON.
 */
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Api.Online.Model.Base;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalbeFen.Api.Online.Model.Customers
{
    public class Consultant
    {
        [JsonProperty("contactMedium")]
        public List<ContactMedium> ContactMedium { get; set; }

        [JsonProperty("engagedParty")]
        public EngagedParty EngagedParty { get; set; }

        [JsonProperty("consultantType")]
        public ConsultantType ConsultantType { get; set; }

        /// <summary>
        /// Each entry is a Calendar window; the list is null rather than empty when the key is
        /// missing.
        /// </summary>
        [JsonProperty("calendars")]
        public List<Calendar> Calendars { get; set; }
    }
}
